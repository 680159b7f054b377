/*
 * Shows school periods read from the database and, for the chosen period, runs four parameterized
 * SQL queries, copying each result into its own read-only grid. Each grid has a button that passes
 * the grid and its caption label to an Excel export form. Load enlarges the waiting panel and
 * fills PERIODOS and the combo box. Combo items are added in the same order as PERIODOS rows, so
 * the selected index is also the row index used to read clave_ciclo_escolar and periodo. Choosing
 * a period shows the waiting panel and starts a one-shot timer; its tick runs the queries and
 * hides the panel, and the panel's VisibleChanged handler hides or shows the export buttons to
 * match.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ExportarDatosChamilo
{
    public class FormExportarDatosCHAMILO : Form
    {
        #region "Variables":

        private Label labelTitulo;
        private ComboBox comboBoxPeriodo;
        private TextBox textBoxPeriodo;
        private Label labelPeriodo;
        private DataGridView dataGridViewConsulta1;
        private DataGridView dataGridViewConsulta2;
        private DataGridView dataGridViewConsulta3;
        private DataGridView dataGridViewConsulta4;
        private Button buttonConsulta1;
        private Button buttonConsulta2;
        private Button buttonConsulta3;
        private Button buttonConsulta4;
        private Label labelConsulta1;
        private Label labelConsulta2;
        private Label labelConsulta3;
        private Label labelConsulta4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned once in the constructor; every query opens a new SqlConnection with this
        /// string, so no connection stays open between queries.
        /// </summary>
        private string CADENA_CONEXION = "";
        /// <summary>
        /// Filled once by cargaPeriodos. Row i backs combo item i, and cargaConsultas depends on
        /// that alignment to read the selected period's keys.
        /// </summary>
        private DataTable PERIODOS = new DataTable();
        /// <summary>
        /// Interval is 13 ms. Each tick stops the timer first, so each selection runs the queries
        /// once, after control has returned to the message loop.
        /// </summary>
        private Timer timerCargaConsultas;
        /// <summary>
        /// The designer gives this panel a 30x30 hidden placeholder. Load resizes and moves it at
        /// run time so it sits over the grids.
        /// </summary>
        private Panel panelEspera;
        private Panel panelEsperaInterior;
        private TextBox textBoxEspera1;
        private PictureBox pictureBoxReloj;
        private TextBox textBoxEspera2;
        private DataGridViewTextBoxColumn clave_unica;
        private DataGridViewTextBoxColumn apellido_paterno;
        private DataGridViewTextBoxColumn apellido_materno;


        private DataGridViewTextBoxColumn nombre;
        private DataGridViewTextBoxColumn generacion;
        private DataGridViewTextBoxColumn clave_carrera;
        private DataGridViewTextBoxColumn sexo;
        private DataGridViewTextBoxColumn clave_materia;
        private DataGridViewTextBoxColumn clave_grupo;
        private DataGridViewTextBoxColumn clave_unica2;
        private DataGridViewTextBoxColumn apellido_paterno2;
        private DataGridViewTextBoxColumn apellido_materno2;
        private DataGridViewTextBoxColumn nombre2;
        private DataGridViewTextBoxColumn nombre3;
        private DataGridViewTextBoxColumn hora_inicio;
        private DataGridViewTextBoxColumn hora_final;
        private DataGridViewTextBoxColumn clave_salon;
        private DataGridViewTextBoxColumn dias;
        private DataGridViewTextBoxColumn clave_materia3;
        private DataGridViewTextBoxColumn clave_grupo3;
        private DataGridViewTextBoxColumn rpe_profesor;
        private DataGridViewTextBoxColumn apellido_paterno3;
        private DataGridViewTextBoxColumn apellido_materno3;
        private DataGridViewTextBoxColumn NombreProfesor;
        private DataGridViewTextBoxColumn abreviatura;
        private DataGridViewTextBoxColumn clave_unica4;
        private DataGridViewTextBoxColumn Nombre_Alumno;
        private DataGridViewTextBoxColumn generacion4;
        private DataGridViewTextBoxColumn clave_carrera4;
        private DataGridViewTextBoxColumn sexo4;
        private DataGridViewTextBoxColumn clave_materia4;
        private DataGridViewTextBoxColumn clave_grupo4;
        private DataGridViewTextBoxColumn NombreMateria;
        private DataGridViewTextBoxColumn dias4;
        private DataGridViewTextBoxColumn hora_inicio4;
        private DataGridViewTextBoxColumn hora_final4;
        private DataGridViewTextBoxColumn clave_salon4;
        private DataGridViewTextBoxColumn Nombre_Profesor4;

        #endregion

        /// <summary>
        /// Only stores the connection string and builds the controls; no query runs until Load.
        /// </summary>
        public FormExportarDatosCHAMILO(string cadena_conexion)
        {
            CADENA_CONEXION = cadena_conexion;
            InitializeComponent();
        }

        #region "Eventos Iniciales":
        /// <summary>
        /// cargaPeriodos ends by setting SelectedIndex to 0. That raises SelectedIndexChanged, so
        /// the newest period's four queries load without user action.
        /// </summary>
        private void FormExportarDatosCHAMILO_Load(object sender, EventArgs e)
        {
            panelEspera.Size = new Size(380, 230);
            panelEspera.Location = new Point(452, 365);
            cargaPeriodos();
        }
        #endregion

        #region "Métodos":

        /// <summary>
        /// The SQL sorts by cycle key descending, then by orden descending. The REPLACE chain maps
        /// AN→0, S1→1, IV→2, S2→3, VE→4, so within one cycle the rows come out as VE, S2, IV, S1,
        /// AN.
        /// </summary>
        private void cargaPeriodos()
        {
            string txt_consulta;

            txt_consulta =
                " SELECT " +
                "   clave_ciclo_escolar, periodo, " +
                "   REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(periodo, 'AN', '0'), 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4') AS orden " +
                " FROM " +
                "   dbo.CiclosEscolares " +
                " ORDER BY " +
                "   clave_ciclo_escolar DESC, orden DESC ";
            // consultaDatos appends to PERIODOS, which is never cleared here. A second call would
            // add a duplicate set of rows and shift the combo/row alignment.
            consultaDatos(ref PERIODOS, txt_consulta);

            comboBoxPeriodo.Items.Clear();
            for (int fila = 0; fila < PERIODOS.Rows.Count; fila++)
            {
                // Builds the visible label from the cycle key split on '-'. AN, S1 and IV take the
                // part before the first '-', while S2 and VE take the part after it, so those two
                // need a '-' in the key or Split(...)[1] throws. Any other periodo code yields an
                // empty label.
                string periodo_i = PERIODOS.Rows[fila]["periodo"].ToString() == "AN" ? "AÑO " + PERIODOS.Rows[fila]["clave_ciclo_escolar"].ToString().Split('-')[0] :
                                PERIODOS.Rows[fila]["periodo"].ToString() == "S1" ? "AGO-DIC " + PERIODOS.Rows[fila]["clave_ciclo_escolar"].ToString().Split('-')[0] :
                                PERIODOS.Rows[fila]["periodo"].ToString() == "IV" ? "INVIERNO " + PERIODOS.Rows[fila]["clave_ciclo_escolar"].ToString().Split('-')[0] :
                                PERIODOS.Rows[fila]["periodo"].ToString() == "S2" ? "ENE-JUN " + PERIODOS.Rows[fila]["clave_ciclo_escolar"].ToString().Split('-')[1] :
                                PERIODOS.Rows[fila]["periodo"].ToString() == "VE" ? "VERANO " + PERIODOS.Rows[fila]["clave_ciclo_escolar"].ToString().Split('-')[1] : "";
                // An item is added even when its label is empty, which keeps item index equal to
                // PERIODOS row index.
                comboBoxPeriodo.Items.Add(periodo_i);
            }
            // With no periods nothing is selected, so SelectedIndexChanged never fires and no grid
            // query runs.
            if (comboBoxPeriodo.Items.Count > 0)
                comboBoxPeriodo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the given table with the query result over a fresh connection. Rows are appended
        /// to whatever the table already holds, so callers pass a new DataTable for each query. If
        /// Open or Fill throws, the exception reaches the caller; the connection and the command
        /// are disposed either way.
        /// </summary>
        private void consultaDatos(ref DataTable consulta, string txt_consulta, params SqlParameter[] parametros)
        {
            using (var conexion = new SqlConnection(CADENA_CONEXION))
            using (var sql = new SqlCommand(txt_consulta, conexion))
            {
                // cargaPeriodos calls with no parameters; the grid queries pass the two period
                // parameters.
                if (parametros != null && parametros.Length > 0)
                    sql.Parameters.AddRange(parametros);

                conexion.Open();
                // Fill runs on the connection opened above. The using blocks close and dispose the
                // connection and command even if Fill throws.
                SqlDataAdapter sqlDAP = new SqlDataAdapter(sql);
                sqlDAP.Fill(consulta);
                conexion.Close();
                sqlDAP.Dispose();
            }
        }

        /// <summary>
        /// Returns new SqlParameter objects on every call. A SqlParameter can belong to only one
        /// SqlParameterCollection, so the four queries in cargaConsultas cannot share one array.
        /// </summary>
        private SqlParameter[] parametrosPeriodo(string clave_ciclo_escolar, string periodo)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar),
                new SqlParameter("@periodo", periodo)
            };
        }

        /// <summary>
        /// textBoxPeriodo sits at the same location as the combo but is added to Controls earlier,
        /// so it is drawn on top. At 141 px against the combo's 158 px, it leaves only the combo's
        /// drop-down arrow uncovered.
        /// </summary>
        private void comboBoxPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxPeriodo.Text = comboBoxPeriodo.Text;

            // Showing the panel hides the export buttons through panelEspera_VisibleChanged. The
            // queries are deferred to the timer tick instead of running inside this handler.
            panelEspera.Visible = true;
            timerCargaConsultas.Start();
        }

        /// <summary>
        /// Stopping before the work makes the tick one-shot. If cargaConsultas throws, the line
        /// hiding the panel is skipped, so the panel and hidden buttons stay as they are.
        /// </summary>
        private void timerCargaConsultas_Tick(object sender, EventArgs e)
        {
            timerCargaConsultas.Stop();
            cargaConsultas();
            panelEspera.Visible = false;
        }

        /// <summary>
        /// Runs the four queries one after another on the UI thread. Each result replaces the
        /// matching grid's rows, and cells are addressed by column Name. Grids 2–4 use suffixed
        /// column names, while the result columns are not suffixed.
        /// </summary>
        private void cargaConsultas()
        {
            // SelectedIndex is used directly as a PERIODOS row index, which is valid only while
            // the two stay aligned.
            string clave_ciclo_escolar = PERIODOS.Rows[comboBoxPeriodo.SelectedIndex]["clave_ciclo_escolar"].ToString();
            string periodo = PERIODOS.Rows[comboBoxPeriodo.SelectedIndex]["periodo"].ToString();
            string txt_consulta;
            DataTable consulta = new DataTable();

            //------------------

            txt_consulta =
                " select distinct " +
                " ai.clave_unica,a.apellido_paterno,a.apellido_materno,a.nombre,ac.generacion,ac.clave_carrera,a.sexo " +
                " from " +
                " AlumnosInscripciones as ai " +
                " inner join AlumnosCarreras as ac on ai.clave_unica = ac.clave_unica and ai.cve_carrera = ac.clave_carrera " +
                " and ai.cve_plan_estudios = ac.clave_plan_estudios and ai.generacion = ac.generacion " +
                " inner join Alumnos as a on ai.clave_unica = a.clave_unica " +
                " where " +
                " ai.clave_ciclo_escolar = @clave_ciclo_escolar and periodo = @periodo ";
            // A new DataTable is needed before every query because Fill appends to whatever the
            // table already holds. Query 1 lists distinct students enrolled in the period with
            // generation, career and sex. The four-column join to AlumnosCarreras matches the
            // enrolment's career, study plan and generation.
            consulta = new DataTable();
            consultaDatos(ref consulta, txt_consulta, parametrosPeriodo(clave_ciclo_escolar, periodo));
            dataGridViewConsulta1.Rows.Clear();
            for (int fila = 0; fila < consulta.Rows.Count; fila++)
            {
                // Rows were just cleared and AllowUserToAddRows is false, so the row added here
                // always has index fila.
                dataGridViewConsulta1.Rows.Add();
                dataGridViewConsulta1.Rows[fila].Cells["clave_unica"].Value = consulta.Rows[fila]["clave_unica"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["apellido_paterno"].Value = consulta.Rows[fila]["apellido_paterno"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["apellido_materno"].Value = consulta.Rows[fila]["apellido_materno"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["nombre"].Value = consulta.Rows[fila]["nombre"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["generacion"].Value = consulta.Rows[fila]["generacion"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["clave_carrera"].Value = consulta.Rows[fila]["clave_carrera"].ToString();
                dataGridViewConsulta1.Rows[fila].Cells["sexo"].Value = consulta.Rows[fila]["sexo"].ToString();
            }

            //-------------------

            txt_consulta =
                " select ai.clave_materia,ai.clave_grupo, ai.clave_unica,a.apellido_paterno,a.apellido_materno,a.nombre " +
                " from " +
                " AlumnosInscripciones as ai " +
                " inner join AlumnosCarreras as ac on ai.clave_unica = ac.clave_unica and ai.cve_carrera = ac.clave_carrera " +
                " and ai.cve_plan_estudios = ac.clave_plan_estudios and ai.generacion = ac.generacion " +
                " inner join Alumnos as a on ai.clave_unica = a.clave_unica " +
                " where " +
                " ai.clave_ciclo_escolar = @clave_ciclo_escolar and periodo = @periodo " +
                " order by ai.clave_materia,ai.clave_grupo,a.apellido_paterno,a.apellido_materno,a.nombre ";
            // Query 2 has no DISTINCT and returns one row per enrolment. It is ordered by subject,
            // group and then student surnames and name.
            consulta = new DataTable();
            consultaDatos(ref consulta, txt_consulta, parametrosPeriodo(clave_ciclo_escolar, periodo));
            dataGridViewConsulta2.Rows.Clear();
            for (int fila = 0; fila < consulta.Rows.Count; fila++)
            {
                dataGridViewConsulta2.Rows.Add();
                dataGridViewConsulta2.Rows[fila].Cells["clave_materia"].Value = consulta.Rows[fila]["clave_materia"].ToString();
                dataGridViewConsulta2.Rows[fila].Cells["clave_grupo"].Value = consulta.Rows[fila]["clave_grupo"].ToString();
                // Grid 2's columns end in "2" (except clave_materia and clave_grupo); the result
                // columns keep their plain names.
                dataGridViewConsulta2.Rows[fila].Cells["clave_unica2"].Value = consulta.Rows[fila]["clave_unica"].ToString();
                dataGridViewConsulta2.Rows[fila].Cells["apellido_paterno2"].Value = consulta.Rows[fila]["apellido_paterno"].ToString();
                dataGridViewConsulta2.Rows[fila].Cells["apellido_materno2"].Value = consulta.Rows[fila]["apellido_materno"].ToString();
                dataGridViewConsulta2.Rows[fila].Cells["nombre2"].Value = consulta.Rows[fila]["nombre"].ToString();
            }

            //-------------------

            txt_consulta =
                " select m.nombre,pmh.hora_inicio,pmh.hora_final,pmh.clave_salon,pmh.dias,pmh.clave_materia,pmh.clave_grupo,p.rpe_profesor,p.apellido_paterno,p.apellido_materno,p.nombre as NombreProfesor, " +
                " p.abreviatura " +
                " from " +
                " ProfesoresMateriasHorario as pmh " +
                " inner join Profesores as p on pmh.rpe_profesor = p.rpe_profesor " +
                " inner join Materias as m on pmh.clave_materia = m.clave_materia " +
                " where " +
                " pmh.clave_ciclo_escolar = @clave_ciclo_escolar and pmh.periodo = @periodo ";
            // Query 3 lists schedule entries for the period with subject name and teacher. The
            // teacher's name is aliased NombreProfesor so it does not clash with the subject's
            // m.nombre, which fills column nombre3.
            consulta = new DataTable();
            consultaDatos(ref consulta, txt_consulta, parametrosPeriodo(clave_ciclo_escolar, periodo));
            dataGridViewConsulta3.Rows.Clear();
            for (int fila = 0; fila < consulta.Rows.Count; fila++)
            {
                dataGridViewConsulta3.Rows.Add();
                dataGridViewConsulta3.Rows[fila].Cells["nombre3"].Value = consulta.Rows[fila]["nombre"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["hora_inicio"].Value = consulta.Rows[fila]["hora_inicio"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["hora_final"].Value = consulta.Rows[fila]["hora_final"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["clave_salon"].Value = consulta.Rows[fila]["clave_salon"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["dias"].Value = consulta.Rows[fila]["dias"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["clave_materia3"].Value = consulta.Rows[fila]["clave_materia"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["clave_grupo3"].Value = consulta.Rows[fila]["clave_grupo"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["rpe_profesor"].Value = consulta.Rows[fila]["rpe_profesor"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["apellido_paterno3"].Value = consulta.Rows[fila]["apellido_paterno"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["apellido_materno3"].Value = consulta.Rows[fila]["apellido_materno"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["NombreProfesor"].Value = consulta.Rows[fila]["NombreProfesor"].ToString();
                dataGridViewConsulta3.Rows[fila].Cells["abreviatura"].Value = consulta.Rows[fila]["abreviatura"].ToString();
            }

            //-------------------

            txt_consulta =
                " select distinct " +
                " ai.clave_unica,(rtrim(a.apellido_paterno) + ' ' + rtrim(a.apellido_materno) + ' ' + rtrim(a.nombre)) as Nombre_Alumno,ac.generacion,ac.clave_carrera,a.sexo, " +
                " ai.clave_materia,ai.clave_grupo,m.nombre as NombreMateria,pmh.dias,pmh.hora_inicio,pmh.hora_final,pmh.clave_salon, " +
                " (rtrim(p.apellido_paterno) + ' ' + rtrim(p.apellido_materno) + ' ' + rtrim(p.nombre)) as Nombre_Profesor " +
                " from " +
                " AlumnosInscripciones as ai " +
                " inner join AlumnosCarreras as ac on ai.clave_unica = ac.clave_unica and ai.cve_carrera = ac.clave_carrera " +
                " and ai.cve_plan_estudios = ac.clave_plan_estudios and ai.generacion = ac.generacion " +
                " inner join Alumnos as a on ai.clave_unica = a.clave_unica " +
                " inner join Materias as m on ai.clave_materia = m.clave_materia " +
                " inner join ProfesoresMateriasHorario as pmh on ai.clave_ciclo_escolar = pmh.clave_ciclo_escolar and ai.periodo = pmh.periodo and ai.clave_materia = pmh.clave_materia and " +
                           " ai.clave_grupo = pmh.clave_grupo and pmh.clave_materia_estatus in (1, 2) " +
                " inner join Profesores as p on pmh.rpe_profesor = p.rpe_profesor " +
                " where " +
                " ai.clave_ciclo_escolar = @clave_ciclo_escolar and ai.periodo = @periodo ";
            // Query 4 matches each enrolment to schedule rows with the same cycle, period, subject
            // and group, keeping only clave_materia_estatus 1 or 2. RTRIM strips trailing padding
            // before joining names with single spaces. If any name part is NULL the whole
            // expression can come back NULL, and DBNull.ToString() then writes an empty cell.
            consulta = new DataTable();
            consultaDatos(ref consulta, txt_consulta, parametrosPeriodo(clave_ciclo_escolar, periodo));
            dataGridViewConsulta4.Rows.Clear();
            for (int fila = 0; fila < consulta.Rows.Count; fila++)
            {
                dataGridViewConsulta4.Rows.Add();
                dataGridViewConsulta4.Rows[fila].Cells["clave_unica4"].Value = consulta.Rows[fila]["clave_unica"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["Nombre_Alumno"].Value = consulta.Rows[fila]["Nombre_Alumno"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["generacion4"].Value = consulta.Rows[fila]["generacion"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["clave_carrera4"].Value = consulta.Rows[fila]["clave_carrera"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["sexo4"].Value = consulta.Rows[fila]["sexo"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["clave_materia4"].Value = consulta.Rows[fila]["clave_materia"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["clave_grupo4"].Value = consulta.Rows[fila]["clave_grupo"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["NombreMateria"].Value = consulta.Rows[fila]["NombreMateria"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["dias4"].Value = consulta.Rows[fila]["dias"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["hora_inicio4"].Value = consulta.Rows[fila]["hora_inicio"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["hora_final4"].Value = consulta.Rows[fila]["hora_final"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["clave_salon4"].Value = consulta.Rows[fila]["clave_salon"].ToString();
                dataGridViewConsulta4.Rows[fila].Cells["Nombre_Profesor4"].Value = consulta.Rows[fila]["Nombre_Profesor"].ToString();
            }
        }

        /// <summary>
        /// Keeps the four export buttons hidden exactly while the waiting panel is visible.
        /// </summary>
        private void panelEspera_VisibleChanged(object sender, EventArgs e)
        {
            if (panelEspera.Visible)
            {
                buttonConsulta4.Visible = buttonConsulta3.Visible = buttonConsulta2.Visible = buttonConsulta1.Visible = false;
            }
            else
            {
                buttonConsulta4.Visible = buttonConsulta3.Visible = buttonConsulta2.Visible = buttonConsulta1.Visible = true;
            }

        }

        /// <summary>
        /// Entering the read-only period box or any export button calls Focus on the title label;
        /// the four Enter handlers below do the same.
        /// </summary>
        private void textBoxPeriodo_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConsulta1_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConsulta2_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConsulta3_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConsulta4_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        #endregion

        #region "Botones":

        /// <summary>
        /// Each click creates a new export form and passes the grid plus its caption label's text.
        /// The same pattern repeats for the other three grids.
        /// </summary>
        private void buttonConsulta1_Click(object sender, EventArgs e)
        {
            var formExpExcel = new MandarGridAExcel.FormMandarAExcel();
            formExpExcel.ExportarDatosExcel_ConservarFormato(dataGridViewConsulta1, labelConsulta1.Text);
        }

        private void buttonConsulta2_Click(object sender, EventArgs e)
        {
            var formExpExcel = new MandarGridAExcel.FormMandarAExcel();
            formExpExcel.ExportarDatosExcel_ConservarFormato(dataGridViewConsulta2, labelConsulta2.Text);
        }

        private void buttonConsulta3_Click(object sender, EventArgs e)
        {
            var formExpExcel = new MandarGridAExcel.FormMandarAExcel();
            formExpExcel.ExportarDatosExcel_ConservarFormato(dataGridViewConsulta3, labelConsulta3.Text);
        }

        private void buttonConsulta4_Click(object sender, EventArgs e)
        {
            var formExpExcel = new MandarGridAExcel.FormMandarAExcel();
            formExpExcel.ExportarDatosExcel_ConservarFormato(dataGridViewConsulta4, labelConsulta4.Text);
        }

        #endregion

        /// <summary>
        /// components owns the timer, which was created with this container, so disposing
        /// components also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All four grids are read-only with user-added rows disabled, which the
        /// row-filling loops depend on. Column Name values set here are the keys cargaConsultas
        /// uses, and Controls.Add order sets which overlapping control is drawn on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.comboBoxPeriodo = new System.Windows.Forms.ComboBox();
            this.textBoxPeriodo = new System.Windows.Forms.TextBox();
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.dataGridViewConsulta1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewConsulta2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewConsulta3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewConsulta4 = new System.Windows.Forms.DataGridView();
            this.buttonConsulta1 = new System.Windows.Forms.Button();
            this.buttonConsulta2 = new System.Windows.Forms.Button();
            this.buttonConsulta3 = new System.Windows.Forms.Button();
            this.buttonConsulta4 = new System.Windows.Forms.Button();
            this.labelConsulta1 = new System.Windows.Forms.Label();
            this.labelConsulta2 = new System.Windows.Forms.Label();
            this.labelConsulta3 = new System.Windows.Forms.Label();
            this.labelConsulta4 = new System.Windows.Forms.Label();
            this.timerCargaConsultas = new System.Windows.Forms.Timer(this.components);
            this.panelEspera = new System.Windows.Forms.Panel();
            this.panelEsperaInterior = new System.Windows.Forms.Panel();
            this.textBoxEspera1 = new System.Windows.Forms.TextBox();
            this.pictureBoxReloj = new System.Windows.Forms.PictureBox();
            this.textBoxEspera2 = new System.Windows.Forms.TextBox();
            this.clave_unica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_paterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_materno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_unica2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_paterno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_materno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_salon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rpe_profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_paterno3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellido_materno3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreProfesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abreviatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_unica4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre_Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generacion4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_carrera4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreMateria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_inicio4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_final4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_salon4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre_Profesor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta4)).BeginInit();
            this.panelEspera.SuspendLayout();
            this.panelEsperaInterior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReloj)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(314, 4);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(657, 44);
            this.labelTitulo.TabIndex = 1;
            this.labelTitulo.Text = "EXPORTAR DATOS PARA CHAMILO";
            // 
            // comboBoxPeriodo
            // 
            this.comboBoxPeriodo.BackColor = System.Drawing.Color.White;
            this.comboBoxPeriodo.ForeColor = System.Drawing.Color.Black;
            this.comboBoxPeriodo.FormattingEnabled = true;
            this.comboBoxPeriodo.Location = new System.Drawing.Point(79, 19);
            this.comboBoxPeriodo.Name = "comboBoxPeriodo";
            this.comboBoxPeriodo.Size = new System.Drawing.Size(158, 26);
            this.comboBoxPeriodo.TabIndex = 2;
            this.comboBoxPeriodo.TabStop = false;
            this.comboBoxPeriodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeriodo_SelectedIndexChanged);
            // 
            // textBoxPeriodo
            // 
            this.textBoxPeriodo.BackColor = System.Drawing.Color.White;
            this.textBoxPeriodo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxPeriodo.ForeColor = System.Drawing.Color.Black;
            this.textBoxPeriodo.Location = new System.Drawing.Point(79, 19);
            this.textBoxPeriodo.Name = "textBoxPeriodo";
            this.textBoxPeriodo.ReadOnly = true;
            this.textBoxPeriodo.Size = new System.Drawing.Size(141, 26);
            this.textBoxPeriodo.TabIndex = 3;
            this.textBoxPeriodo.TabStop = false;
            this.textBoxPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPeriodo.Enter += new System.EventHandler(this.textBoxPeriodo_Enter);
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.AutoSize = true;
            this.labelPeriodo.Location = new System.Drawing.Point(15, 24);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Size = new System.Drawing.Size(64, 18);
            this.labelPeriodo.TabIndex = 4;
            this.labelPeriodo.Text = "Periodo";
            // 
            // dataGridViewConsulta1
            // 
            this.dataGridViewConsulta1.AllowUserToAddRows = false;
            this.dataGridViewConsulta1.AllowUserToDeleteRows = false;
            this.dataGridViewConsulta1.AllowUserToResizeColumns = false;
            this.dataGridViewConsulta1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewConsulta1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewConsulta1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewConsulta1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConsulta1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clave_unica,
            this.apellido_paterno,
            this.apellido_materno,
            this.nombre,
            this.generacion,
            this.clave_carrera,
            this.sexo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConsulta1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConsulta1.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewConsulta1.Location = new System.Drawing.Point(12, 93);
            this.dataGridViewConsulta1.Name = "dataGridViewConsulta1";
            this.dataGridViewConsulta1.ReadOnly = true;
            this.dataGridViewConsulta1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConsulta1.ShowCellErrors = false;
            this.dataGridViewConsulta1.ShowEditingIcon = false;
            this.dataGridViewConsulta1.ShowRowErrors = false;
            this.dataGridViewConsulta1.Size = new System.Drawing.Size(1260, 190);
            this.dataGridViewConsulta1.TabIndex = 5;
            this.dataGridViewConsulta1.TabStop = false;
            // 
            // dataGridViewConsulta2
            // 
            this.dataGridViewConsulta2.AllowUserToAddRows = false;
            this.dataGridViewConsulta2.AllowUserToDeleteRows = false;
            this.dataGridViewConsulta2.AllowUserToResizeColumns = false;
            this.dataGridViewConsulta2.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewConsulta2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewConsulta2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewConsulta2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConsulta2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clave_materia,
            this.clave_grupo,
            this.clave_unica2,
            this.apellido_paterno2,
            this.apellido_materno2,
            this.nombre2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConsulta2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewConsulta2.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewConsulta2.Location = new System.Drawing.Point(12, 315);
            this.dataGridViewConsulta2.Name = "dataGridViewConsulta2";
            this.dataGridViewConsulta2.ReadOnly = true;
            this.dataGridViewConsulta2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConsulta2.ShowCellErrors = false;
            this.dataGridViewConsulta2.ShowEditingIcon = false;
            this.dataGridViewConsulta2.ShowRowErrors = false;
            this.dataGridViewConsulta2.Size = new System.Drawing.Size(1260, 190);
            this.dataGridViewConsulta2.TabIndex = 6;
            this.dataGridViewConsulta2.TabStop = false;
            // 
            // dataGridViewConsulta3
            // 
            this.dataGridViewConsulta3.AllowUserToAddRows = false;
            this.dataGridViewConsulta3.AllowUserToDeleteRows = false;
            this.dataGridViewConsulta3.AllowUserToResizeColumns = false;
            this.dataGridViewConsulta3.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewConsulta3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewConsulta3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewConsulta3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConsulta3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nombre3,
            this.hora_inicio,
            this.hora_final,
            this.clave_salon,
            this.dias,
            this.clave_materia3,
            this.clave_grupo3,
            this.rpe_profesor,
            this.apellido_paterno3,
            this.apellido_materno3,
            this.NombreProfesor,
            this.abreviatura});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConsulta3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewConsulta3.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewConsulta3.Location = new System.Drawing.Point(12, 537);
            this.dataGridViewConsulta3.Name = "dataGridViewConsulta3";
            this.dataGridViewConsulta3.ReadOnly = true;
            this.dataGridViewConsulta3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConsulta3.ShowCellErrors = false;
            this.dataGridViewConsulta3.ShowEditingIcon = false;
            this.dataGridViewConsulta3.ShowRowErrors = false;
            this.dataGridViewConsulta3.Size = new System.Drawing.Size(1260, 190);
            this.dataGridViewConsulta3.TabIndex = 7;
            this.dataGridViewConsulta3.TabStop = false;
            // 
            // dataGridViewConsulta4
            // 
            this.dataGridViewConsulta4.AllowUserToAddRows = false;
            this.dataGridViewConsulta4.AllowUserToDeleteRows = false;
            this.dataGridViewConsulta4.AllowUserToResizeColumns = false;
            this.dataGridViewConsulta4.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewConsulta4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewConsulta4.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewConsulta4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConsulta4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clave_unica4,
            this.Nombre_Alumno,
            this.generacion4,
            this.clave_carrera4,
            this.sexo4,
            this.clave_materia4,
            this.clave_grupo4,
            this.NombreMateria,
            this.dias4,
            this.hora_inicio4,
            this.hora_final4,
            this.clave_salon4,
            this.Nombre_Profesor4});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConsulta4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewConsulta4.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewConsulta4.Location = new System.Drawing.Point(12, 760);
            this.dataGridViewConsulta4.Name = "dataGridViewConsulta4";
            this.dataGridViewConsulta4.ReadOnly = true;
            this.dataGridViewConsulta4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConsulta4.ShowCellErrors = false;
            this.dataGridViewConsulta4.ShowEditingIcon = false;
            this.dataGridViewConsulta4.ShowRowErrors = false;
            this.dataGridViewConsulta4.Size = new System.Drawing.Size(1260, 190);
            this.dataGridViewConsulta4.TabIndex = 8;
            this.dataGridViewConsulta4.TabStop = false;
            // 
            // buttonConsulta1
            // 
            this.buttonConsulta1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsulta1.Location = new System.Drawing.Point(1122, 67);
            this.buttonConsulta1.Name = "buttonConsulta1";
            this.buttonConsulta1.Size = new System.Drawing.Size(150, 27);
            this.buttonConsulta1.TabIndex = 9;
            this.buttonConsulta1.Text = "Exportar a Excel";
            this.buttonConsulta1.UseVisualStyleBackColor = true;
            this.buttonConsulta1.Click += new System.EventHandler(this.buttonConsulta1_Click);
            this.buttonConsulta1.Enter += new System.EventHandler(this.buttonConsulta1_Enter);
            // 
            // buttonConsulta2
            // 
            this.buttonConsulta2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsulta2.Location = new System.Drawing.Point(1122, 289);
            this.buttonConsulta2.Name = "buttonConsulta2";
            this.buttonConsulta2.Size = new System.Drawing.Size(150, 27);
            this.buttonConsulta2.TabIndex = 10;
            this.buttonConsulta2.Text = "Exportar a Excel";
            this.buttonConsulta2.UseVisualStyleBackColor = true;
            this.buttonConsulta2.Click += new System.EventHandler(this.buttonConsulta2_Click);
            this.buttonConsulta2.Enter += new System.EventHandler(this.buttonConsulta2_Enter);
            // 
            // buttonConsulta3
            // 
            this.buttonConsulta3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsulta3.Location = new System.Drawing.Point(1122, 511);
            this.buttonConsulta3.Name = "buttonConsulta3";
            this.buttonConsulta3.Size = new System.Drawing.Size(150, 27);
            this.buttonConsulta3.TabIndex = 11;
            this.buttonConsulta3.Text = "Exportar a Excel";
            this.buttonConsulta3.UseVisualStyleBackColor = true;
            this.buttonConsulta3.Click += new System.EventHandler(this.buttonConsulta3_Click);
            this.buttonConsulta3.Enter += new System.EventHandler(this.buttonConsulta3_Enter);
            // 
            // buttonConsulta4
            // 
            this.buttonConsulta4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsulta4.Location = new System.Drawing.Point(1122, 734);
            this.buttonConsulta4.Name = "buttonConsulta4";
            this.buttonConsulta4.Size = new System.Drawing.Size(150, 27);
            this.buttonConsulta4.TabIndex = 12;
            this.buttonConsulta4.Text = "Exportar a Excel";
            this.buttonConsulta4.UseVisualStyleBackColor = true;
            this.buttonConsulta4.Click += new System.EventHandler(this.buttonConsulta4_Click);
            this.buttonConsulta4.Enter += new System.EventHandler(this.buttonConsulta4_Enter);
            // 
            // labelConsulta1
            // 
            this.labelConsulta1.AutoSize = true;
            this.labelConsulta1.Location = new System.Drawing.Point(15, 72);
            this.labelConsulta1.Name = "labelConsulta1";
            this.labelConsulta1.Size = new System.Drawing.Size(190, 18);
            this.labelConsulta1.TabIndex = 13;
            this.labelConsulta1.Text = "Consulta para DOCKEOS";
            // 
            // labelConsulta2
            // 
            this.labelConsulta2.AutoSize = true;
            this.labelConsulta2.Location = new System.Drawing.Point(15, 294);
            this.labelConsulta2.Name = "labelConsulta2";
            this.labelConsulta2.Size = new System.Drawing.Size(286, 18);
            this.labelConsulta2.TabIndex = 14;
            this.labelConsulta2.Text = "Consulta de alumnos inscritos por grupo";
            // 
            // labelConsulta3
            // 
            this.labelConsulta3.AutoSize = true;
            this.labelConsulta3.Location = new System.Drawing.Point(15, 516);
            this.labelConsulta3.Name = "labelConsulta3";
            this.labelConsulta3.Size = new System.Drawing.Size(254, 18);
            this.labelConsulta3.TabIndex = 15;
            this.labelConsulta3.Text = "Consulta de materias con maestros";
            // 
            // labelConsulta4
            // 
            this.labelConsulta4.AutoSize = true;
            this.labelConsulta4.Location = new System.Drawing.Point(15, 739);
            this.labelConsulta4.Name = "labelConsulta4";
            this.labelConsulta4.Size = new System.Drawing.Size(514, 18);
            this.labelConsulta4.TabIndex = 16;
            this.labelConsulta4.Text = "Consulta para generar un listado de las materias isncritas de los alumnos";
            // 
            // timerCargaConsultas
            // 
            this.timerCargaConsultas.Interval = 13;
            this.timerCargaConsultas.Tick += new System.EventHandler(this.timerCargaConsultas_Tick);
            // 
            // panelEspera
            // 
            this.panelEspera.BackColor = System.Drawing.Color.Gold;
            this.panelEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEspera.Controls.Add(this.panelEsperaInterior);
            this.panelEspera.Location = new System.Drawing.Point(239, 18);
            this.panelEspera.Margin = new System.Windows.Forms.Padding(4);
            this.panelEspera.Name = "panelEspera";
            this.panelEspera.Size = new System.Drawing.Size(30, 30);
            this.panelEspera.TabIndex = 284;
            this.panelEspera.Visible = false;
            this.panelEspera.VisibleChanged += new System.EventHandler(this.panelEspera_VisibleChanged);
            // 
            // panelEsperaInterior
            // 
            this.panelEsperaInterior.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelEsperaInterior.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelEsperaInterior.Controls.Add(this.textBoxEspera1);
            this.panelEsperaInterior.Controls.Add(this.pictureBoxReloj);
            this.panelEsperaInterior.Controls.Add(this.textBoxEspera2);
            this.panelEsperaInterior.Location = new System.Drawing.Point(3, 3);
            this.panelEsperaInterior.Name = "panelEsperaInterior";
            this.panelEsperaInterior.Size = new System.Drawing.Size(370, 220);
            this.panelEsperaInterior.TabIndex = 122;
            // 
            // textBoxEspera1
            // 
            this.textBoxEspera1.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxEspera1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEspera1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxEspera1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEspera1.ForeColor = System.Drawing.Color.Black;
            this.textBoxEspera1.Location = new System.Drawing.Point(2, 164);
            this.textBoxEspera1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEspera1.Name = "textBoxEspera1";
            this.textBoxEspera1.ReadOnly = true;
            this.textBoxEspera1.Size = new System.Drawing.Size(362, 19);
            this.textBoxEspera1.TabIndex = 122;
            this.textBoxEspera1.TabStop = false;
            this.textBoxEspera1.Text = "Se están procesando las consultas y";
            this.textBoxEspera1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBoxReloj
            // 
            this.pictureBoxReloj.BackColor = System.Drawing.Color.White;
            this.pictureBoxReloj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxReloj.Image = global::ExportarDatosChamilo.Properties.Resources.RELOJ;
            this.pictureBoxReloj.Location = new System.Drawing.Point(53, 18);
            this.pictureBoxReloj.Name = "pictureBoxReloj";
            this.pictureBoxReloj.Size = new System.Drawing.Size(260, 140);
            this.pictureBoxReloj.TabIndex = 121;
            this.pictureBoxReloj.TabStop = false;
            // 
            // textBoxEspera2
            // 
            this.textBoxEspera2.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxEspera2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEspera2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxEspera2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEspera2.ForeColor = System.Drawing.Color.Black;
            this.textBoxEspera2.Location = new System.Drawing.Point(2, 190);
            this.textBoxEspera2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEspera2.Name = "textBoxEspera2";
            this.textBoxEspera2.ReadOnly = true;
            this.textBoxEspera2.Size = new System.Drawing.Size(362, 19);
            this.textBoxEspera2.TabIndex = 117;
            this.textBoxEspera2.TabStop = false;
            this.textBoxEspera2.Text = "preparando la información para mostrar.";
            this.textBoxEspera2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // clave_unica
            // 
            this.clave_unica.HeaderText = "clave_unica";
            this.clave_unica.Name = "clave_unica";
            this.clave_unica.ReadOnly = true;
            this.clave_unica.Width = 120;
            // 
            // apellido_paterno
            // 
            this.apellido_paterno.HeaderText = "apellido_paterno";
            this.apellido_paterno.Name = "apellido_paterno";
            this.apellido_paterno.ReadOnly = true;
            this.apellido_paterno.Width = 250;
            // 
            // apellido_materno
            // 
            this.apellido_materno.HeaderText = "apellido_materno";
            this.apellido_materno.Name = "apellido_materno";
            this.apellido_materno.ReadOnly = true;
            this.apellido_materno.Width = 250;
            // 
            // nombre
            // 
            this.nombre.HeaderText = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.ReadOnly = true;
            this.nombre.Width = 250;
            // 
            // generacion
            // 
            this.generacion.HeaderText = "generacion";
            this.generacion.Name = "generacion";
            this.generacion.ReadOnly = true;
            // 
            // clave_carrera
            // 
            this.clave_carrera.HeaderText = "clave_carrera";
            this.clave_carrera.Name = "clave_carrera";
            this.clave_carrera.ReadOnly = true;
            this.clave_carrera.Width = 120;
            // 
            // sexo
            // 
            this.sexo.HeaderText = "sexo";
            this.sexo.Name = "sexo";
            this.sexo.ReadOnly = true;
            this.sexo.Width = 70;
            // 
            // clave_materia
            // 
            this.clave_materia.HeaderText = "clave_materia";
            this.clave_materia.Name = "clave_materia";
            this.clave_materia.ReadOnly = true;
            this.clave_materia.Width = 120;
            // 
            // clave_grupo
            // 
            this.clave_grupo.HeaderText = "clave_grupo";
            this.clave_grupo.Name = "clave_grupo";
            this.clave_grupo.ReadOnly = true;
            this.clave_grupo.Width = 120;
            // 
            // clave_unica2
            // 
            this.clave_unica2.HeaderText = "clave_unica";
            this.clave_unica2.Name = "clave_unica2";
            this.clave_unica2.ReadOnly = true;
            this.clave_unica2.Width = 120;
            // 
            // apellido_paterno2
            // 
            this.apellido_paterno2.HeaderText = "apellido_paterno";
            this.apellido_paterno2.Name = "apellido_paterno2";
            this.apellido_paterno2.ReadOnly = true;
            this.apellido_paterno2.Width = 250;
            // 
            // apellido_materno2
            // 
            this.apellido_materno2.HeaderText = "apellido_materno";
            this.apellido_materno2.Name = "apellido_materno2";
            this.apellido_materno2.ReadOnly = true;
            this.apellido_materno2.Width = 250;
            // 
            // nombre2
            // 
            this.nombre2.HeaderText = "nombre";
            this.nombre2.Name = "nombre2";
            this.nombre2.ReadOnly = true;
            this.nombre2.Width = 250;
            // 
            // nombre3
            // 
            this.nombre3.HeaderText = "nombre";
            this.nombre3.Name = "nombre3";
            this.nombre3.ReadOnly = true;
            this.nombre3.Width = 250;
            // 
            // hora_inicio
            // 
            this.hora_inicio.HeaderText = "hora_inicio";
            this.hora_inicio.Name = "hora_inicio";
            this.hora_inicio.ReadOnly = true;
            // 
            // hora_final
            // 
            this.hora_final.HeaderText = "hora_final";
            this.hora_final.Name = "hora_final";
            this.hora_final.ReadOnly = true;
            // 
            // clave_salon
            // 
            this.clave_salon.HeaderText = "clave_salon";
            this.clave_salon.Name = "clave_salon";
            this.clave_salon.ReadOnly = true;
            // 
            // dias
            // 
            this.dias.HeaderText = "dias";
            this.dias.Name = "dias";
            this.dias.ReadOnly = true;
            // 
            // clave_materia3
            // 
            this.clave_materia3.HeaderText = "clave_materia";
            this.clave_materia3.Name = "clave_materia3";
            this.clave_materia3.ReadOnly = true;
            this.clave_materia3.Width = 120;
            // 
            // clave_grupo3
            // 
            this.clave_grupo3.HeaderText = "clave_grupo";
            this.clave_grupo3.Name = "clave_grupo3";
            this.clave_grupo3.ReadOnly = true;
            this.clave_grupo3.Width = 120;
            // 
            // rpe_profesor
            // 
            this.rpe_profesor.HeaderText = "rpe_profesor";
            this.rpe_profesor.Name = "rpe_profesor";
            this.rpe_profesor.ReadOnly = true;
            this.rpe_profesor.Width = 120;
            // 
            // apellido_paterno3
            // 
            this.apellido_paterno3.HeaderText = "apellido_paterno";
            this.apellido_paterno3.Name = "apellido_paterno3";
            this.apellido_paterno3.ReadOnly = true;
            this.apellido_paterno3.Width = 250;
            // 
            // apellido_materno3
            // 
            this.apellido_materno3.HeaderText = "apellido_materno";
            this.apellido_materno3.Name = "apellido_materno3";
            this.apellido_materno3.ReadOnly = true;
            this.apellido_materno3.Width = 250;
            // 
            // NombreProfesor
            // 
            this.NombreProfesor.HeaderText = "NombreProfesor";
            this.NombreProfesor.Name = "NombreProfesor";
            this.NombreProfesor.ReadOnly = true;
            this.NombreProfesor.Width = 250;
            // 
            // abreviatura
            // 
            this.abreviatura.HeaderText = "abreviatura";
            this.abreviatura.Name = "abreviatura";
            this.abreviatura.ReadOnly = true;
            this.abreviatura.Width = 120;
            // 
            // clave_unica4
            // 
            this.clave_unica4.HeaderText = "clave_unica";
            this.clave_unica4.Name = "clave_unica4";
            this.clave_unica4.ReadOnly = true;
            this.clave_unica4.Width = 120;
            // 
            // Nombre_Alumno
            // 
            this.Nombre_Alumno.HeaderText = "Nombre_Alumno";
            this.Nombre_Alumno.Name = "Nombre_Alumno";
            this.Nombre_Alumno.ReadOnly = true;
            this.Nombre_Alumno.Width = 250;
            // 
            // generacion4
            // 
            this.generacion4.HeaderText = "generacion";
            this.generacion4.Name = "generacion4";
            this.generacion4.ReadOnly = true;
            // 
            // clave_carrera4
            // 
            this.clave_carrera4.HeaderText = "clave_carrera";
            this.clave_carrera4.Name = "clave_carrera4";
            this.clave_carrera4.ReadOnly = true;
            this.clave_carrera4.Width = 120;
            // 
            // sexo4
            // 
            this.sexo4.HeaderText = "sexo";
            this.sexo4.Name = "sexo4";
            this.sexo4.ReadOnly = true;
            this.sexo4.Width = 70;
            // 
            // clave_materia4
            // 
            this.clave_materia4.HeaderText = "clave_materia";
            this.clave_materia4.Name = "clave_materia4";
            this.clave_materia4.ReadOnly = true;
            this.clave_materia4.Width = 120;
            // 
            // clave_grupo4
            // 
            this.clave_grupo4.HeaderText = "clave_grupo";
            this.clave_grupo4.Name = "clave_grupo4";
            this.clave_grupo4.ReadOnly = true;
            this.clave_grupo4.Width = 120;
            // 
            // NombreMateria
            // 
            this.NombreMateria.HeaderText = "NombreMateria";
            this.NombreMateria.Name = "NombreMateria";
            this.NombreMateria.ReadOnly = true;
            this.NombreMateria.Width = 350;
            // 
            // dias4
            // 
            this.dias4.HeaderText = "dias";
            this.dias4.Name = "dias4";
            this.dias4.ReadOnly = true;
            // 
            // hora_inicio4
            // 
            this.hora_inicio4.HeaderText = "hora_inicio";
            this.hora_inicio4.Name = "hora_inicio4";
            this.hora_inicio4.ReadOnly = true;
            // 
            // hora_final4
            // 
            this.hora_final4.HeaderText = "hora_final";
            this.hora_final4.Name = "hora_final4";
            this.hora_final4.ReadOnly = true;
            // 
            // clave_salon4
            // 
            this.clave_salon4.HeaderText = "clave_salon";
            this.clave_salon4.Name = "clave_salon4";
            this.clave_salon4.ReadOnly = true;
            // 
            // Nombre_Profesor4
            // 
            this.Nombre_Profesor4.HeaderText = "Nombre_Profesor";
            this.Nombre_Profesor4.Name = "Nombre_Profesor4";
            this.Nombre_Profesor4.ReadOnly = true;
            this.Nombre_Profesor4.Width = 350;
            // 
            // FormExportarDatosCHAMILO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(221)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(1284, 961);
            this.Controls.Add(this.panelEspera);
            this.Controls.Add(this.labelConsulta4);
            this.Controls.Add(this.labelConsulta3);
            this.Controls.Add(this.labelConsulta2);
            this.Controls.Add(this.labelConsulta1);
            this.Controls.Add(this.buttonConsulta4);
            this.Controls.Add(this.buttonConsulta3);
            this.Controls.Add(this.buttonConsulta2);
            this.Controls.Add(this.buttonConsulta1);
            this.Controls.Add(this.dataGridViewConsulta4);
            this.Controls.Add(this.dataGridViewConsulta3);
            this.Controls.Add(this.dataGridViewConsulta2);
            this.Controls.Add(this.dataGridViewConsulta1);
            this.Controls.Add(this.labelPeriodo);
            this.Controls.Add(this.textBoxPeriodo);
            this.Controls.Add(this.comboBoxPeriodo);
            this.Controls.Add(this.labelTitulo);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExportarDatosCHAMILO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormExportarDatosCHAMILO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConsulta4)).EndInit();
            this.panelEspera.ResumeLayout(false);
            this.panelEsperaInterior.ResumeLayout(false);
            this.panelEsperaInterior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReloj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
