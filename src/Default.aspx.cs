/*
 * Renames the update, cancel and insert link buttons on RadGrid rows that are being edited. It
 * does this by hooking the grid's ItemDataBound event during page initialisation, so the text is
 * set as each row is bound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class Default : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected RadioButton RadioButton1;
    protected RadioButton RadioButton2;
    protected SqlDataSource shippersDataSource;
    protected Label messageLabel;
    protected RadGrid shippersGrid;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The handler is attached in OnInit, after the base call, so it is in place before the
        // grid binds its items later in the page lifecycle.
        shippersGrid.ItemDataBound += new GridItemEventHandler(shippersGrid_ItemDataBound);
    }

    private void shippersGrid_ItemDataBound(object sender, GridItemEventArgs e)
    {
        // Only data items in edit mode are changed; header, footer and read-only rows pass through
        // unchanged.
        if (e.Item is GridDataItem && e.Item.IsInEditMode)
        {
            GridDataItem dataItem = (GridDataItem)e.Item;
            // The "as" cast yields null when the button is missing or isn't a LinkButton, so each
            // button is checked and skipped on its own.
            LinkButton linkButtonUpdate = dataItem.FindControl("UpdateButton") as LinkButton;
            if (linkButtonUpdate != null)
            {
                linkButtonUpdate.Text = "UpdateButton1";
            }

            LinkButton linkButtonCancel = dataItem.FindControl("CancelButton") as LinkButton;
            if (linkButtonCancel != null)
            {
                linkButtonCancel.Text = "CancelButton1";
            }

            LinkButton linkButtonInsert = dataItem.FindControl("PerformInsertButton") as LinkButton;
            if (linkButtonInsert != null)
            {
                linkButtonInsert.Text = "InserButton1";
            }
        }
    }
}
