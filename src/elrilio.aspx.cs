/*
 * Validates a four-field requirement form and mails it through Utility.SendMail, reporting the
 * result in lblMessage. The submit handler relies on ValCheck to set any error text and focus. It
 * changes the label itself only after a send attempt, using green for success and red for failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class Mirifen : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// SendMail is reached only if ValCheck returns true. Utility.TXTClear runs only after a true
    /// result from SendMail, so a failed send keeps the entered values for another try.
    /// </summary>
    public void cmdSubmit_Click(object sender, EventArgs e)
    {
        if (ValCheck() == true)
        {
            if (Utility.SendMail(txtFullName.Text, txtEmailID.Text, txtContact.Text, txtRequirement.Text) == true)
            {
                lblMessage.ForeColor = Color.Green;
                lblMessage.Text = "Requirement Send Successfully...";
                Utility.TXTClear(this);
            }
            else
            {
                lblMessage.ForeColor = Color.Red;
                lblMessage.Text = "Requirement is not Send Successfully...";
            }
        }
    }
    /// <summary>
    /// Tests the name, email, contact and requirement fields in that order. The first field that is
    /// empty or exactly matches its label text gets the message and the focus, and the method
    /// returns false. For example, a contact of "Contact No" fails even when the other fields are
    /// filled.
    /// </summary>
    protected bool ValCheck()
    {
        bool flag = false;
        // Red is preset for whichever error branch runs. A passing check leaves the label text
        // unchanged.
        lblMessage.ForeColor = Color.Red;
        if (txtFullName.Text.Equals("") || txtFullName.Text.Equals("Full Name"))
        {
            lblMessage.Text = "Please Enter Your Full Name";
            txtFullName.Focus();
        }
        else if (txtEmailID.Text.Equals("") || txtEmailID.Text.Equals("Email ID"))
        {
            lblMessage.Text = "Please Enter Your Email ID";
            txtEmailID.Focus();
        }
        else if (txtContact.Text.Equals("") || txtContact.Text.Equals("Contact No"))
        {
            lblMessage.Text = "Please Enter Your Contact No.";
            txtContact.Focus();
        }
        else if (txtRequirement.Text.Equals("") || txtRequirement.Text.Equals("Requirement"))
        {
            lblMessage.Text = "Please Enter Your Requirements";
            txtRequirement.Focus();
        }
        else
        {
            // This is reached only when no field failed. Text made only of spaces is not equal to
            // "" and therefore passes.
            flag = true;
        }
        return flag;
    }
}
