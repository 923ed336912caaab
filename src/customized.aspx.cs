/*
 * Handles a requirement form. On submit, ValCheck validates the four text boxes, their values go
 * to Utility.SendMail, and lblMessage reports the outcome in green or red. Validation errors and
 * send results share that one label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class Customized : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Mail is sent only when ValCheck passes. A true return from SendMail counts as success, and
    /// the fields are cleared only then, so a failed send leaves the user's text in place.
    /// </summary>
    protected void cmdSubmit_Click(object sender, EventArgs e)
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
    /// Fields are checked in a fixed order and it stops at the first that is empty or exactly
    /// equals its label text. For example, name "Ann" with email "Email ID" sets the email message,
    /// focuses that box, and returns false.
    /// </summary>
    protected bool ValCheck()
    {
    bool flag = false;
    // The colour is set to red up front so every error branch shows red. On success the submit
    // handler sets the colour again.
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
        // This point is reached only when all four fields pass. The match is exact and
        // case-sensitive, so whitespace or "full name" is accepted.
        flag = true;
    }
    return flag;
}
}
