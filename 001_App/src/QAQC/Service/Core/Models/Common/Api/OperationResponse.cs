/*
 * Common result of a server operation, holding a success flag and a message.
 */
namespace QAQC.Service.Core.Models.Common.Api
{
    public class OperationResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
