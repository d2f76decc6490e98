/*
 * Each button handler builds a web service proxy and calls it with fixed text arguments, keeping
 * results only in local variables. The send handler sends one message and then a batch, and passes
 * the returned codes straight into the two delivery-status queries, so those queries depend on the
 * send calls running first. The receive handler fetches received messages for one line number.
 */
using System;
using System.Windows.Forms;
using WebserviseHelp.net.ixnedorsms;

namespace WebserviseHelp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void BtnSendSms_Click(object sender, EventArgs e)
        {
            // A new proxy is created on every click, so no state carries over between clicks.
            smsSendWebServiceforPHP SMS = new smsSendWebServiceforPHP();
            // *******  SendSingleSms  *******
            long ResultCodeSingleSms = SMS.SendSingleSms("Username", "Pass", "DomainName", "sms Text", "Recive Number", "Sender Number", SmsMode.SaveInPhone);
            // *******  BultenSMS  *******
            long[] ResultSendListSms = SMS.SendSms("Username", "Pass", "DomainName", new string[] { "sms Text1", "sms Text2" }, new string[] { "Recive Number1", "Recive Number2" }, "Sender Number", SendType.DynamicText, SmsMode.SaveInPhone);
            // *******  GetSingleDelivery  *******
            int StateSingleSms = SMS.GetSingleDelivery("Username", "Pass", "DomainName", ResultCodeSingleSms);
            // *******  GetDelivery  *******
            int[] StateListSms = SMS.GetDelivery("Username", "Pass", "DomainName", ResultSendListSms);
        }

        private void btnReciveSms_Click(object sender, EventArgs e)
        {
            // Uses its own proxy, independent of the send handler's.
            smsSendWebServiceforPHP SMS = new smsSendWebServiceforPHP();

            // *******  GetReceiveSMSWithNumber  *******
            ReceiveSMS[] ReciveSMSinformation = SMS.GetReceiveSMSWithNumber("Username", "Pass", "DomainName", ReceiveType.Down, "LineNumber", 2, "From Date", "End Date");
        }
    }
}
