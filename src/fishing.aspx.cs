/*
 * Validates a four-field requirement form and mails its values through Utility.SendMail. A single
 * label, lblMessage, carries both validation errors and the green or red send result. The form is
 * cleared only after a successful send, so the user can resubmit after a failure without retyping.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class Fishing : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Mail is attempted only when ValCheck returns true. Otherwise ValCheck has already written
    /// the error and moved focus to the failing field.
    /// </summary>
    protected void cmdSubmit_Click(object sender, EventArgs e)
    {
        if (ValCheck() == true)
        {
            if (Utility.SendMail(txtFullName.Text, txtEmailID.Text, txtContact.Text, txtRequirement.Text) == true)
            {
                lblMessage.ForeColor = Color.Green;
                lblMessage.Text = "Requirement Send Successfully...";
                // The whole page is passed to Utility.TXTClear, and only after SendMail returns
                // true.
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
    /// Fields are checked in a fixed order, and the first empty one, or one exactly equal to its
    /// label text, stops the check. For example, a requirement of "Requirement" yields "Please
    /// Enter Your Requirements" and false.
    /// </summary>
    protected bool ValCheck()
    {
    bool flag = false;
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
        // This is reached only when all four checks pass. The comparisons are case-sensitive and
        // exact.
        flag = true;
    }
    return flag;
}
}
