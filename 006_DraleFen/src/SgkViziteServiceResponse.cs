/*
 * Carries a vizite call's integer result code and its description text.
 */
namespace DraleFen
{
    public class SgkViziteServiceResponse
    {
        public int sonucKod { get; set; }
        public string sonucAciklama { get; set; }
    }
}
