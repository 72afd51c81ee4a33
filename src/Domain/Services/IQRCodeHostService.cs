/*
 * WCF service contract exposing one operation that turns an Invoice into a string code.
 */
using System.ServiceModel;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Services
{
    [ServiceContract(Namespace = "http://qrcode.example")]
    public interface IQRCodeHostService
    {
        [OperationContract]
        string GenerateCode(Invoice invoice);
    }
}
