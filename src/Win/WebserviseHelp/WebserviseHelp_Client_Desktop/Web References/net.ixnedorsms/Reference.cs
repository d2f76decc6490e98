/*
 * Wraps SMS service operations as typed SOAP calls: sending one or many messages, reading delivery
 * states and fetching received messages. Each method packs its arguments, in declared order, into
 * an object array. It passes that array and the operation name to the inherited Invoke and casts
 * the first element of the returned array to its own return type. Every call repeats the username,
 * pass and domainName triple. The send methods return long codes, the same type the delivery
 * methods take.
 */
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WebserviseHelp.net.ixnedorsms
{
    // Client proxy of the SMS web service, at the address of the SmsServiceUrl setting.
    [WebServiceBinding(Namespace = "http://tempuri.org/")]
    public class smsSendWebServiceforPHP : SoapHttpClientProtocol
    {
        // Read before the base constructor: under Mono it may swap the configuration system.
        private static readonly string ServiceUrl = ConfigurationManager.AppSettings["SmsServiceUrl"];

        public smsSendWebServiceforPHP()
        {
            // ServiceUrl is static, so the setting is read once per process and later edits to
            // configuration do not reach new instances.
            Url = ServiceUrl;
        }

        [SoapDocumentMethod]
        public long SendSingleSms(string username, string pass, string domainName, string smsText, string reciveNumber, string senderNumber, SmsMode smsMode)
        {
            // Invoke serializes the array by position against this method's parameters, so the
            // order here must match the signature; element 0 of the result is the operation's
            // return value.
            return (long)Invoke("SendSingleSms", new object[] { username, pass, domainName, smsText, reciveNumber, senderNumber, smsMode })[0];
        }

        [SoapDocumentMethod]
        public long[] SendSms(string username, string pass, string domainName, string[] smsTexts, string[] reciveNumbers, string senderNumber, SendType sendType, SmsMode smsMode)
        {
            // SendType declares only DynamicText, so every call sends that value.
            return (long[])Invoke("SendSms", new object[] { username, pass, domainName, smsTexts, reciveNumbers, senderNumber, sendType, smsMode })[0];
        }

        [SoapDocumentMethod]
        public int GetSingleDelivery(string username, string pass, string domainName, long resultCode)
        {
            return (int)Invoke("GetSingleDelivery", new object[] { username, pass, domainName, resultCode })[0];
        }

        [SoapDocumentMethod]
        public int[] GetDelivery(string username, string pass, string domainName, long[] resultCodes)
        {
            return (int[])Invoke("GetDelivery", new object[] { username, pass, domainName, resultCodes })[0];
        }

        [SoapDocumentMethod]
        public ReceiveSMS[] GetReceiveSMSWithNumber(string username, string pass, string domainName, ReceiveType receiveType, string lineNumber, int count, string fromDate, string endDate)
        {
            return (ReceiveSMS[])Invoke("GetReceiveSMSWithNumber", new object[] { username, pass, domainName, receiveType, lineNumber, count, fromDate, endDate })[0];
        }
    }

    /// <summary>
    /// These enums travel in the SOAP body by member name, and each declares a single member.
    /// </summary>
    public enum SmsMode { SaveInPhone }

    public enum SendType { DynamicText }

    public enum ReceiveType { Down }

    /// <summary>
    /// The XML serializer fills these public fields from each received-message element of the
    /// response.
    /// </summary>
    public class ReceiveSMS
    {
        public string SmsText;
        public string SenderNumber;
    }
}
