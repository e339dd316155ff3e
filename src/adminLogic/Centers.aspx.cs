/*
 * Admin page that lists centers in a grid and adds new ones from three text boxes. After each add,
 * the grid is rebound from AllCenters and the inputs are cleared.
 */
using AdminLogic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Admin_Centers : System.Web.UI.Page
{
    Center center = new Center();
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // The grid is bound only on the first load; after that, btnAdd_Click refreshes it
        // explicitly once a center is saved.
        if (!IsPostBack)
        {
            FillCenters();
        }
    }


    protected void btnAdd_Click(object sender, EventArgs e)
    {
        center.center_name = txtCenterName.Text;
        center.center_city = txtCity.Text;
        center.contact_info = txtContactNo.Text;
        center.Add();
        Label1.Visible = true;
        Label1.Text = "Center Added...";
        FillCenters();


        txtContactNo.Text = "";
        txtCity.Text = "";
        txtCenterName.Text = "";
    }

    private void FillCenters()
    {
        GridView1.DataSource = center.AllCenters();
        GridView1.DataBind();
    }
}
