/*
 * xUnit tests that drive FormExportarDatosCHAMILO against a PostgreSQL test database. Each test
 * rebuilds the database from basedatos.sql plus its own inserts, opens the form, and pumps
 * messages until the wait panel hides. It then checks controls found by name: the period combo and
 * text box, the four query grids and the export buttons. The export tests answer the save dialog
 * from a timer because the dialog blocks the click that opened it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExportarDatosChamilo;
using Npgsql;
using Xunit;

// The tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PruebasFormulario
{
    /// <summary>
    /// Search Path=dbo lets the unqualified table names in the inserts and in basedatos.sql resolve
    /// in the dbo schema.
    /// </summary>
    const string CADENA_CONEXION = "Host=localhost;Database=chamilo_pruebas;Username=chamilo;Password=chamilo;Search Path=dbo";

    /// <summary>
    /// Three enrollments are in 2020-2021 S2 and one in 2019-2020 S1, and the period-1 test expects
    /// grid 2 to leave that one out. The trailing spaces in 'PEREZ ' and 'ANA ' are why grid 2's
    /// surname is compared after TrimEnd while grid 4's full name is expected without them.
    /// </summary>
    const string DATOS =
        "INSERT INTO Alumnos VALUES ('0012345','PEREZ ','LOPEZ','ANA ','F'),('0023456','GARCIA','RUIZ','LUIS','M');" +
        "INSERT INTO AlumnosCarreras VALUES ('0012345','ISI','2013','2019'),('0023456','ISI','2013','2020');" +
        "INSERT INTO AlumnosInscripciones VALUES ('0012345','ISI','2013','2019','2020-2021','S2','MAT01','G1')," +
        "  ('0023456','ISI','2013','2020','2020-2021','S2','MAT01','G1'),('0012345','ISI','2013','2019','2020-2021','S2','FIS02','G2')," +
        "  ('0023456','ISI','2013','2020','2019-2020','S1','MAT01','G1');" +
        "INSERT INTO Materias VALUES ('MAT01','CALCULO'),('FIS02','FISICA');" +
        "INSERT INTO Profesores VALUES ('0007','TORRES','DIAZ','MARIA','DRA.'),('0008','SOTO','VEGA','JUAN','ING.');" +
        "INSERT INTO ProfesoresMateriasHorario VALUES ('2020-2021','S2','MAT01','G1','0007','LU-MI','07:00','09:00','A101',1)," +
        "  ('2020-2021','S2','FIS02','G2','0008','MA-JU','09:00','11:00','B202',3);";

    /// <summary>
    /// These are kept apart from DATOS so SinPeriodosNoCargaNada can run with an empty
    /// CiclosEscolares table; they are inserted out of order so the listing order is tested.
    /// </summary>
    const string PERIODOS =
        "INSERT INTO CiclosEscolares VALUES ('2019-2020','S1'),('2020-2021','S1'),('2020-2021','S2'),('2020-2021','VE'),('2020-2021','IV');";

    /// <summary>
    /// basedatos.sql is read from the working directory and sent together with the inserts as one
    /// command, so each test starts from the script's state plus its own rows.
    /// </summary>
    static void PrepararBase(string datos)
    {
        using (var conexion = new NpgsqlConnection(CADENA_CONEXION))
        {
            conexion.Open();
            new NpgsqlCommand(File.ReadAllText("basedatos.sql") + datos, conexion).ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Find searches nested containers too; if no control has the name, [0] throws, and a control
    /// of another type fails the cast.
    /// </summary>
    static T Control<T>(Form form, string nombre) where T : Control
    {
        return (T)form.Controls.Find(nombre, true)[0];
    }

    static void EsperarCarga(Form form)
    {
        // The do-while pumps messages at least once, so events queued by Show or a selection
        // change run even if the panel is already hidden. After 30 seconds it returns without
        // failing and leaves the asserts to catch the stalled load.
        var limite = DateTime.Now.AddSeconds(30);
        do
            Application.DoEvents();
        while (Control<Panel>(form, "panelEspera").Visible && DateTime.Now < limite);
    }

    static FormExportarDatosCHAMILO AbrirFormulario(int periodo)
    {
        var form = new FormExportarDatosCHAMILO(CADENA_CONEXION);
        form.Show();
        EsperarCarga(form);
        // A periodo of 0 keeps the selection the form made on start; any other index triggers a
        // second load, which is awaited as well.
        if (periodo > 0)
        {
            Control<ComboBox>(form, "comboBoxPeriodo").SelectedIndex = periodo;
            EsperarCarga(form);
        }
        return form;
    }

    /// <summary>
    /// The grid number is appended to the control name, so Celda(form, 2, 0, "clave_materia") reads
    /// row 0 of dataGridViewConsulta2. A value that is not a string fails the cast.
    /// </summary>
    static string Celda(Form form, int grid, int fila, string columna)
    {
        return (string)Control<DataGridView>(form, "dataGridViewConsulta" + grid).Rows[fila].Cells[columna].Value;
    }

    [Fact]
    public void AlIniciarListaLosPeriodosDelMasNuevoAlMasViejoYEligeElPrimero()
    {
        PrepararBase(DATOS + PERIODOS);
        using (var form = AbrirFormulario(0))
        {
            var periodo = Control<ComboBox>(form, "comboBoxPeriodo");
            Assert.Equal(new[] { "VERANO 2021", "ENE-JUN 2021", "INVIERNO 2020", "AGO-DIC 2020", "AGO-DIC 2019" }, periodo.Items.Cast<string>());
            Assert.Equal(0, periodo.SelectedIndex);
            Assert.Equal("VERANO 2021", Control<TextBox>(form, "textBoxPeriodo").Text);
        }
    }

    [Fact]
    public void AlElegirUnPeriodoLlenaLasCuatroConsultasConSusFilas()
    {
        PrepararBase(DATOS + PERIODOS);
        using (var form = AbrirFormulario(1))
        {
            // The grid 1 keys are sorted before comparing because the test does not fix their row
            // order.
            Assert.Equal(new[] { "0012345", "0023456" }, new[] { Celda(form, 1, 0, "clave_unica"), Celda(form, 1, 1, "clave_unica") }.OrderBy(c => c));
            Assert.Equal(3, Control<DataGridView>(form, "dataGridViewConsulta2").Rows.Count);
            Assert.Equal("FIS02", Celda(form, 2, 0, "clave_materia"));
            Assert.Equal("GARCIA", Celda(form, 2, 1, "apellido_paterno2"));
            Assert.Equal("PEREZ", Celda(form, 2, 2, "apellido_paterno2").TrimEnd());
            Assert.Equal(2, Control<DataGridView>(form, "dataGridViewConsulta3").Rows.Count);
            Assert.Contains("MARIA", new[] { Celda(form, 3, 0, "NombreProfesor"), Celda(form, 3, 1, "NombreProfesor") });
            // FIS02's schedule has clave_materia_estatus 3, so grid 4 keeps only the MAT01 rows.
            Assert.Equal(2, Control<DataGridView>(form, "dataGridViewConsulta4").Rows.Count);
            Assert.Equal(new[] { "GARCIA RUIZ LUIS", "PEREZ LOPEZ ANA" }, new[] { Celda(form, 4, 0, "Nombre_Alumno"), Celda(form, 4, 1, "Nombre_Alumno") }.OrderBy(c => c));
            // Both remaining grid 4 rows are MAT01 G1, which teacher 0007 teaches, so row 0 has
            // this name in either order.
            Assert.Equal("TORRES DIAZ MARIA", Celda(form, 4, 0, "Nombre_Profesor4"));
            Assert.False(Control<Panel>(form, "panelEspera").Visible);
            for (int boton = 1; boton <= 4; boton++)
                Assert.True(Control<Button>(form, "buttonConsulta" + boton).Visible);
        }
    }

    [Fact]
    public void SinPeriodosNoCargaNada()
    {
        PrepararBase(DATOS);
        using (var form = AbrirFormulario(0))
        {
            Assert.Empty(Control<ComboBox>(form, "comboBoxPeriodo").Items);
            Assert.Empty(Control<DataGridView>(form, "dataGridViewConsulta1").Rows);
            Assert.False(Control<Panel>(form, "panelEspera").Visible);
        }
    }

    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, which keeps running inside the modal dialog's
    /// loop. Stopping it first makes the answer run only once, about 500 ms after the click, on the
    /// most recently opened form.
    /// </summary>
    static void ContestarDialogo(Action<Form> respuesta)
    {
        var timer = new Timer { Interval = 500 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            respuesta(Application.OpenForms[Application.OpenForms.Count - 1]);
        };
        timer.Start();
    }

    [Fact]
    public void ExportarAExcelEscribeTituloEncabezadosYFilasComoTexto()
    {
        PrepararBase(DATOS + PERIODOS);
        // A GUID name keeps runs from reading a workbook left by an earlier run.
        string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        using (var form = AbrirFormulario(1))
        {
            ContestarDialogo(dialogo =>
            {
                dialogo.ActiveControl.Text = ruta;
                ((Button)dialogo.AcceptButton).PerformClick();
            });
            Control<Button>(form, "buttonConsulta4").PerformClick();
        }
        using (var libro = new XLWorkbook(ruta))
        {
            var hoja = libro.Worksheet(1);
            Assert.Equal("Consulta para generar un listado de las materias isncritas de los alumnos", hoja.Cell(1, 1).GetString());
            Assert.Equal("clave_unica", hoja.Cell(2, 1).GetString());
            Assert.Equal("Nombre_Profesor", hoja.Cell(2, 13).GetString());
            Assert.Equal(XLDataType.Text, hoja.Cell(3, 1).DataType);
            Assert.Equal("0012345", hoja.Cell(3, 1).GetString());
            Assert.Equal("07:00", hoja.Cell(3, 10).GetString());
            // Four rows are used: the caption, the headers and two data rows.
            Assert.Equal(4, hoja.LastRowUsed().RowNumber());
        }
        File.Delete(ruta);
    }

    [Fact]
    public void ExportarAExcelCanceladoNoEscribeNada()
    {
        PrepararBase(DATOS + PERIODOS);
        using (var form = AbrirFormulario(1))
        {
            string ruta = "";
            ContestarDialogo(dialogo =>
            {
                // The proposed file name is captured before cancelling, so the test can check the
                // default name and then confirm that no file with that name exists.
                ruta = Path.Combine(Directory.GetCurrentDirectory(), dialogo.ActiveControl.Text + ".xlsx");
                ((Button)dialogo.CancelButton).PerformClick();
            });
            Control<Button>(form, "buttonConsulta1").PerformClick();
            Assert.EndsWith("Consulta para DOCKEOS.xlsx", ruta);
            Assert.False(File.Exists(ruta));
        }
    }
}
