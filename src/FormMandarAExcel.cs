using System.Windows.Forms;
using ClosedXML.Excel;

namespace MandarGridAExcel
{
    public class FormMandarAExcel : Form
    {
        /// <summary>
        /// Asks where to save and writes one worksheet: the caption on the first row, the grid's
        /// column headers on the second, then its rows. Every value is written as the text that the
        /// grid shows, so keys such as 0012345 or 2020-2021 and hours such as 07:00 keep their form.
        /// </summary>
        public void ExportarDatosExcel_ConservarFormato(DataGridView grid, string titulo)
        {
            using (var dialogo = new SaveFileDialog())
            {
                dialogo.Filter = "Libro de Excel (*.xlsx)|*.xlsx";
                dialogo.FileName = titulo;
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;

                using (var libro = new XLWorkbook())
                {
                    var hoja = libro.Worksheets.Add("Hoja1");
                    hoja.Cell(1, 1).SetValue(titulo);
                    for (int columna = 0; columna < grid.Columns.Count; columna++)
                    {
                        hoja.Cell(2, columna + 1).SetValue(grid.Columns[columna].HeaderText);
                        for (int fila = 0; fila < grid.Rows.Count; fila++)
                        {
                            hoja.Cell(fila + 3, columna + 1).SetValue(grid.Rows[fila].Cells[columna].FormattedValue?.ToString() ?? "");
                        }
                    }
                    libro.SaveAs(dialogo.FileName);
                }
            }
        }
    }
}
