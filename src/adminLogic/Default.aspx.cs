/*
 * Admin page for adding counsellors. On first load it fills a center drop-down with a placeholder
 * entry. On Add it ties a new Counsellor to the chosen center, saves it, then rebinds the
 * counsellor grid and resets the form.
 */
using AdminLogic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Admin_Default : System.Web.UI.Page
{
    Counsellor counsellor = new Counsellor();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            FillCenters();
        }
    }
    
    private void FillCenters()
    {
        drpCenter.DataSource = new Center().AllCenters();
        drpCenter.DataTextField = "Center_name";
        drpCenter.DataValueField = "Center_id";
        drpCenter.DataBind();
        // The placeholder is inserted after DataBind so that binding does not remove it. It takes
        // index 0 and pushes the real centers to index 1 onward.
        drpCenter.Items.Insert(0, "Select Center");

    }
   protected void btnAdd_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder and -1 means nothing is selected, so the add is skipped
        // unless a real center is picked.
        if (drpCenter.SelectedIndex < 1) return;
        counsellor.co_name = txtConame.Text;
        counsellor.co_uname = txtcouname.Text;
        counsellor.co_pass = "123";
        Center ce = new Center();
        ce.center_id = Convert.ToInt32(drpCenter.SelectedValue);
        counsellor.center   = ce;

        counsellor.Add();
        FillCounsellors();
        Label1.Visible = true;
        Label1.Text = "Counsellor Added...";
        txtConame.Text = "";
        txtcouname.Text = "";
        drpCenter.SelectedIndex = 0;

    }
    private void FillCounsellors()
    {
        GridView1.DataSource = counsellor.AllCounsellors();
        GridView1.DataBind();
    }
}
