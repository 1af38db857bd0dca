/*
 * Defines a COM-visible struct that carries one lookup result to native callers in fixed-size
 * form. Each string field is marshaled by value as an inline character buffer of S.SIZE (100)
 * characters, and ErrorMessage gets 255. ByValTStr reserves room for the terminating null, so at
 * most 99 or 254 characters survive, and longer values are truncated. IsSuccess is a plain int
 * holding 0, 1 or -1 as set by the lookup. Struct fields are laid out sequentially, so reordering
 * or resizing them changes what native callers read.
 */
using System.Runtime.InteropServices;

[ComVisible(true)]
public struct MerkezBilgiSorguSonuc
{
    /// <summary>
    /// SIZE is a constant, so changing it in S resizes all 24 of these buffers at once and changes
    /// the struct's native size.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string Adi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string Soyadi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string BabaAdi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string VergiDairesiAdi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string VergiDairesiKodu;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string TCKN;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string VKN;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string Unvan;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string KimlikUnvani;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string FaalTerkBilgisi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string SirketTuru;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string FaaliyetAdi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string FaaliyeKodu;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresMahalleSemt;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresCaddeSokak;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresKapiNo;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresDaireNo;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresIlceAdi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresIlAdi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string AdresIlKodu;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string DurumKodu;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string DurumAciklama;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string DurumHataDetayBilgisi;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = S.SIZE)]
    public string DurumSonuc;
    public int IsSuccess;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
    public string ErrorMessage;
}
