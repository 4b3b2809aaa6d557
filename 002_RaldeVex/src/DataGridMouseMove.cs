/*
 * Finds which DataGridView cell lies under the mouse by adding up column widths and row heights
 * from the first displayed column and row. When that cell's column has been registered, it also
 * shows a ColorPopup in the cell's back colour, sized to surround the cell on screen.
 * SetFormParams has to run first, because the popup position is built from the ScreenX and ScreenY
 * it stores. A failed lookup returns a cell whose fields are all -1.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace RaldeVex
{
    class DataGridMouseMove
    {
        private ColorPopup PopWin = new ColorPopup();

        public struct CellParams
        {
            public int Row, Column;
            public int CellLeft, CellTop, CellRight, CellBottom;
        }

        public CellParams Cell = new CellParams();

        public int ScreenX, ScreenY;

        public void SetFormParams(Form F, DataGridView DGV)
        {
            // Half the width difference is taken as one side border, assuming the left and right
            // borders are equal. Example: width 816 and client width 800 give 8.
            int BorderX = (F.Width - F.ClientSize.Width) / 2;
            // Title bar plus top border, assuming the bottom border equals the side border.
            // Example: height 839, client height 800 and BorderX 8 give 31.
            int BorderY = F.Height - BorderX - F.ClientSize.Height;
            ScreenX = F.Location.X + BorderX + DGV.Location.X;
            ScreenY = F.Location.Y + BorderY + DGV.Location.Y;
        }

        public List<int> PopupList = new List<int>();

        public void AddCol(int N)
        {
            PopupList.Add(N);
        }

        public CellParams GetMovedCellParams(DataGridView DG, MouseEventArgs e)
        {
            CellParams Cell = new CellParams();
            if (e != null)
            {
                try
                {
                    int N = DG.FirstDisplayedScrollingColumnIndex;
                    int i = 0;
                    try
                    {
                        // The mouse X is shifted by the scrolled-off part of the first column.
                        // Hidden columns add no width but still advance N, so N ends one past the
                        // hit column. Example: hidden width 10, widths 100 and 80, e.X 150: i
                        // reaches 180 and N ends at first+2. Running past the last column throws
                        // and gives -1.
                        while (i < e.X + DG.FirstDisplayedScrollingColumnHiddenWidth)
                        {
                            if (DG.Columns[N].Visible) i = i + DG.Columns[N].Width;
                            N++;
                        }
                        // Steps back from one past the hit column to the column actually under the
                        // mouse.
                        N--;
                    }
                    catch { N = -1; }

                    int M = DG.FirstDisplayedScrollingRowIndex;
                    int j = 0;
                    try
                    {
                        // Rows start below the column headers, so the header height is removed
                        // from the mouse Y first.
                        while (j < e.Y - DG.ColumnHeadersHeight)
                        {
                            j = j + DG.Rows[M].Height;
                            M++;
                        }
                        M--;
                    }
                    catch { M = -1; }
                    Cell.Row = M;
                    Cell.Column = N; 
                    // The cell's left edge is the running right edge minus the cell's own width,
                    // put back into grid coordinates.
                    Cell.CellLeft = i - DG.Columns[N].Width - DG.FirstDisplayedScrollingColumnHiddenWidth + 1;
                    Cell.CellTop = j - DG.Rows[M].Height + DG.ColumnHeadersHeight;
                    Cell.CellRight = i - DG.FirstDisplayedScrollingColumnHiddenWidth + 1;
                    Cell.CellBottom = j + DG.ColumnHeadersHeight;
                }
                catch { Cell.Row = -1; };
            }
            else { Cell.Row = -1; };
            // If either index failed, every field is set to -1.
            if (Cell.Row == -1 || Cell.Column == -1)
            {
                Cell.Row = -1; Cell.Column = -1; Cell.CellLeft = -1; Cell.CellTop = -1;
                Cell.CellRight = -1; Cell.CellBottom = -1;
            }
            if (PopupList.Contains(Cell.Column))
            {
                // The popup extends 16 pixels left and right of the cell and 30 pixels above and
                // below it.
                int Offset = 16; int OffsetTop = 30;
                if (DG.Rows[Cell.Row].Cells[Cell.Column].Style.BackColor.IsEmpty == false)
                {
                    int px = ScreenX + Cell.CellLeft - Offset;
                    int py = ScreenY + Cell.CellTop - OffsetTop;
                    int pw = Cell.CellRight - Cell.CellLeft + Offset + Offset;
                    int ph = Cell.CellBottom - Cell.CellTop + OffsetTop + OffsetTop;
                    PopWin.SetArea(Offset, OffsetTop);
                    PopWin.Show();
                    PopWin.BackColor = DG.Rows[Cell.Row].Cells[Cell.Column].Style.BackColor;
                    PopWin.panel1.BackColor = PopWin.BackColor;
                    // Cell edges are grid-relative, so the stored grid screen origin is added to
                    // them.
                    PopWin.Location = new Point(px, py);
                    PopWin.Width = pw; PopWin.Height = ph;
                }
            }
            return Cell;
        }

    }
}
