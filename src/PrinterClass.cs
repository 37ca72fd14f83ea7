using System;
using System.Drawing;
using System.Drawing.Printing;
using SourceGrid2;

namespace RFIDApp
{
    /// <summary>
    /// Prints a WorkSheet's column captions and data rows, one page per Print call. Grid row 0 and
    /// column 0 are the worksheet's header row and row-number column, so data cell (r, c) runs
    /// from 1..rows and 1..cols. Hidden (width 0) columns are left out.
    /// </summary>
    public class PrinterClass
    {
        private PrintDocument m_Document;
        private WorkSheet m_WorkSheet;
        // Next grid row to print; it carries over from one page to the next.
        private int m_NextRow = 1;

        public PrinterClass(PrintDocument document, WorkSheet workSheet)
        {
            m_Document = document;
            m_WorkSheet = workSheet;
        }

        /// <summary>
        /// Draws the captions and then as many rows as fit above the bottom margin, starting at
        /// (x, y); y is left below the last line drawn. Columns are scaled down together when they
        /// are wider than the page. Returns true while rows remain for another page.
        /// </summary>
        public bool Print(Graphics g, ref float x, ref float y, int rows, int cols)
        {
            GridVirtual grid = m_WorkSheet.Grid;
            PageSettings page = m_Document.DefaultPageSettings;
            float bottom = page.Bounds.Bottom - page.Margins.Bottom;
            float right = page.Bounds.Right - page.Margins.Right;

            float total = 0;
            for (int c = 1; c <= cols; c++)
            {
                total += grid.Columns[c].Width;
            }
            float scale = (total > right - x) ? (right - x) / total : 1;

            using (Font font = new Font(m_WorkSheet.Font.FontFamily, m_WorkSheet.Font.Size * scale))
            {
                float lineHeight = font.GetHeight(g);
                // Captions are drawn only when at least one row fits under them.
                if (m_NextRow <= rows && y + 2 * lineHeight > bottom)
                {
                    return true;
                }
                PrintRow(g, font, 0, x, y, cols, scale, lineHeight);
                y += lineHeight;
                g.DrawLine(Pens.Black, x, y, x + total * scale, y);
                while (m_NextRow <= rows && y + lineHeight <= bottom)
                {
                    PrintRow(g, font, m_NextRow, x, y, cols, scale, lineHeight);
                    y += lineHeight;
                    m_NextRow++;
                }
            }
            return m_NextRow <= rows;
        }

        private void PrintRow(Graphics g, Font font, int row, float x, float y, int cols, float scale, float lineHeight)
        {
            GridVirtual grid = m_WorkSheet.Grid;
            for (int c = 1; c <= cols; c++)
            {
                float width = grid.Columns[c].Width * scale;
                if (width == 0)
                {
                    continue;
                }
                object value = grid.GetCell(row, c).GetValue(new Position(row, c));
                if (value != null)
                {
                    // Drawn at a point: Mono's printer graphics drops text laid out in a rectangle.
                    g.DrawString(value.ToString(), font, Brushes.Black, x, y);
                }
                x += width;
            }
        }
    }
}
