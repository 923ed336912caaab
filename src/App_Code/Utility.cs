using System;
using System.Configuration;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Utility
{
    /// <summary>
    /// Mails one requirement to the MailTo address of Web.config through its SMTP settings;
    /// returns false when sending failed.
    /// </summary>
    public static bool SendMail(string fullName, string emailID, string contact, string requirement)
    {
        try
        {
            MailMessage mail = new MailMessage();
            mail.To.Add(ConfigurationManager.AppSettings["MailTo"]);
            mail.Subject = "Requirement from " + fullName;
            mail.Body = "Full Name: " + fullName + "\r\nEmail ID: " + emailID + "\r\nContact No: " + contact + "\r\nRequirement: " + requirement;
            using (SmtpClient smtp = new SmtpClient())
            {
                smtp.Send(mail);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Empties every TextBox under the given control, nested ones too.
    /// </summary>
    public static void TXTClear(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            if (control is TextBox)
            {
                ((TextBox)control).Text = "";
            }
            TXTClear(control);
        }
    }
}
