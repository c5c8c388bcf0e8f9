// Stand-in for Telerik's RadGrid on GridView, finding its buttons by RadGrid's ids.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);

    public class GridItemEventArgs : EventArgs
    {
        public GridItem Item;
    }

    public class GridItem
    {
        public GridViewRow Row;

        public bool IsInEditMode => (Row.RowState & DataControlRowState.Edit) != 0;

        public Control FindControl(string id)
        {
            foreach (TableCell cell in Row.Cells)
            {
                foreach (Control control in cell.Controls)
                {
                    // Matches buttons by CommandName plus "Button", not by control ID as Telerik's
                    // FindControl does.
                    if (control is IButtonControl button && button.CommandName + "Button" == id)
                    {
                        return control;
                    }
                }
            }
            return null;
        }
    }

    public class GridDataItem : GridItem
    {
    }

    public class RadGrid : GridView
    {
        public event GridItemEventHandler ItemDataBound;

        protected override void OnRowDataBound(GridViewRowEventArgs e)
        {
            base.OnRowDataBound(e);
            GridItem item = e.Row.RowType == DataControlRowType.DataRow ? new GridDataItem() : new GridItem();
            item.Row = e.Row;
            // Throws if nothing subscribes, unlike Telerik's RadGrid.
            ItemDataBound(this, new GridItemEventArgs { Item = item });
        }
    }
}
