/*
 * Integration tests that click buttons on the desktop form, then query the configured SMS service
 * through the proxy to check the effect. All calls use fixed placeholder credentials.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WebserviseHelp;
using WebserviseHelp.net.ixnedorsms;
using Xunit;

public class JobTests
{
    private readonly smsSendWebServiceforPHP SMS = new smsSendWebServiceforPHP();

    /// <summary>
    /// The form is shown first because PerformClick raises Click only when the button can be
    /// selected. The button is looked up by control name among the form's top-level controls.
    /// </summary>
    private static void Click(string button)
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            ((Button)form.Controls[button]).PerformClick();
        }
    }

    [Fact]
    public void SendSmsSendsEachTextToItsOwnNumber()
    {
        Click("BtnSendSms");
        string[] texts = SMS.GetReceiveSMSWithNumber("Username", "Pass", "DomainName", ReceiveType.Down, "Recive Number2", 1000, "", "").Select(sms => sms.SmsText).ToArray();
        Assert.Contains("sms Text2", texts);
        Assert.DoesNotContain("sms Text1", texts);
    }

    [Fact]
    public void ReciveSmsFetchesTheTextsSentToTheLine()
    {
        // A fresh Guid keeps the text unique, so an older message on the same line cannot satisfy
        // the assertion.
        string text = Guid.NewGuid().ToString();
        SMS.SendSingleSms("Username", "Pass", "DomainName", text, "LineNumber", "Test Sender", SmsMode.SaveInPhone);
        Click("btnReciveSms");
        ReceiveSMS[] received = SMS.GetReceiveSMSWithNumber("Username", "Pass", "DomainName", ReceiveType.Down, "LineNumber", 2, "From Date", "End Date");
        Assert.Contains(received, sms => sms.SmsText == text && sms.SenderNumber == "Test Sender");
    }
}
