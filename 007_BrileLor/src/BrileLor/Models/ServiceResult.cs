/*
 * Common reply envelope holding success flag, token, error details and the data-call record.
 */
using BrileLor.Models.AlrarenModels;
using Newtonsoft.Json;

namespace BrileLor.Models
{
    public class ServiceResult
    {
        public bool Success { get; set; }
        public string token { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }

        public AlrarenDataResponse Result { get; set; }
    }
}
