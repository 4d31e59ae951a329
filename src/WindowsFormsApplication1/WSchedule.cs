/*
 * Reads a schedule file through Cargador and turns it into a Gantt chart. Each job's operations
 * become tasks in a ProjectManager, set from the start and duration given in the file. Consecutive
 * operations of a job are related, and so are tasks on the same machine in start order. The chart,
 * the machine labels on the left panel and the job grid all come from the same three fields
 * (gestor_proyecto, lista_trabajos, lista_maquinas), which LoadSchedule sets. FillJobGrid and
 * SaveCurrentSchedule read those fields, so they rely on a load having succeeded; the Save item is
 * enabled only at the end of a successful load and is turned off again by Clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Braincase.GanttChart;
using Utilidades;
using System.IO;

namespace WindowsFormsApplication1{
public partial class WSchedule : Form
{
        /// <summary>
        /// Created once in the constructor and hosted in panelDiagrama; every load or clear calls
        /// Init on it again with a different ProjectManager.
        /// </summary>
        public Braincase.GanttChart.Chart diagrama;
        /// <summary>
        /// These three stay null until the first successful load and afterwards always describe the
        /// last schedule that loaded completely, because a failed load puts the old values back.
        /// </summary>
        public ProjectManager gestor_proyecto;
        public Machine[] lista_maquinas;
        public Job[] lista_trabajos;

        public WSchedule()
        {
            InitializeComponent();

            //Inicializate diagram
     
            diagrama = new Braincase.GanttChart.Chart();
            diagrama.ShowRelations = false;
            diagrama.TimeScaleDisplay = TimeScaleDisplay.UnitTime;
         
            panelDiagrama.Controls.Add(diagrama);

           
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void panelDiagrama_Paint(object sender, PaintEventArgs e)
        {

        }


        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //Charge schedule
        private void scheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Cancelling the dialog leaves the current schedule and chart unchanged.
           if (openFileDialogSchedule.ShowDialog() == DialogResult.OK)
                LoadSchedule(openFileDialogSchedule.FileName);
        }

        /// <summary>
        /// Builds new jobs, machines and tasks from the file, relates them, hands them to the chart
        /// and then refreshes the labels, menus and grid. Any failure is caught below.
        /// </summary>
        private void LoadSchedule(string FileName)
        {
                // The schedule loaded before, put back if this load fails partway.
                ProjectManager gestor_anterior = gestor_proyecto;
                Job[] trabajos_anteriores = lista_trabajos;
                Machine[] maquinas_anteriores = lista_maquinas;
                try
                {
                    int numero_de_etapas;
                  
                    // A new manager is used so tasks from the previous schedule are not mixed in;
                    // the old one is still held in gestor_anterior.
                    gestor_proyecto = new ProjectManager();
                    gestor_proyecto.TimeScale = TimeScale.Day;
                   
                    //Take the informacion from file and assign al jobs and machine to a list
                    Cargador miCargador = new Cargador(FileName);
                    miCargador.MensajeWindows = true;
                    //Take number of jobs

                    int numero_de_trabajos = miCargador.CargaEscalarInt("JOBS");
                    // These counts size the arrays below, so SCHEDULE_DATA needs at least one row
                    // per job, or the indexing throws and the catch restores the previous
                    // schedule.
                    int numero_de_maquinas = miCargador.CargaEscalarInt("MACHINES");
                    //Stored your files in this matrix
                    int[][] lista_tiempos = miCargador.CargaJaggedArrayInt("SCHEDULE_DATA");

                    //Take the release list

                    List<int> lista_release = miCargador.CargaListaIntNoError("R");

                        lista_trabajos = new Job[numero_de_trabajos];

                        for (int i = 0; i < numero_de_trabajos; i++)
                        {
                            lista_trabajos[i] = new Job(i);
                            lista_trabajos[i].Name = "J" + (i + 1);

                            // Each row is a flat list of triples: machine index, start and
                            // processing time, the same order Save writes. For example, the row
                            // 0,0,3,1,3,2 gives two stages: machine 0 from 0 for 3, then machine 1
                            // from 3 for 2. Integer division drops an incomplete trailing triple.
                            numero_de_etapas = lista_tiempos[i].Length / 3;
                            for (int j = 0; j < numero_de_etapas; j++)
                            {
                                lista_trabajos[i].Operations.Add(new Operation(lista_tiempos[i][j * 3], lista_tiempos[i][j * 3 + 1], lista_tiempos[i][j * 3 + 2]));
                            }
                        
                            // The R key is optional: when the list is null, ReleaseDate keeps its
                            // default. If it has fewer entries than there are jobs, the index
                            // throws.
                            if (lista_release != null)
                            {
                                lista_trabajos[i].ReleaseDate = lista_release[i];
                            }
                        }

                        //Machines
                        lista_maquinas = new Machine[numero_de_maquinas];

                        /*create the machines*/
                        for (int j = 0; j < numero_de_maquinas; j++)
                        {
                            lista_maquinas[j] = new Machine();
                            lista_maquinas[j].idMachine = j;
                            lista_maquinas[j].Name = "M" + (j + 1);
                        }

                        // Machines must exist before this loop, since each operation's idMachine
                        // indexes lista_maquinas and must lie in 0..MACHINES-1.
                        foreach (Job trabajo in lista_trabajos)
                        {
                            Task tareaAnterior = null;

                            foreach (Operation etapa in trabajo.Operations)
                            {
                                Task tareaSolo = new Task();
                                tareaSolo.Machine = lista_maquinas[etapa.idMachine];
                                tareaSolo.Job = trabajo;
                                gestor_proyecto.Add(tareaSolo);

                                // Times come straight from the file; nothing here recomputes them
                                // from release dates or precedence.
                                gestor_proyecto.SetStart(tareaSolo, etapa.StartTime);
                                gestor_proyecto.SetDuration(tareaSolo, etapa.ProcessingTime);

                                // Links each operation to the one before it in the same job, in
                                // file order.
                                if (tareaAnterior != null)
                                    gestor_proyecto.Relate(tareaAnterior, tareaSolo);
                                tareaAnterior = tareaSolo;
                            
                            }
                        }

                        // Only runs after every task is added, because each machine's chain is
                        // built from all tasks on that machine.
                        for (int i = 0; i < numero_de_maquinas; i++)
                        {
                            SetPrecedencesMachine(i);
                        }

                        
                        //Pass all information to the diagram
                        diagrama.Init(gestor_proyecto);

                        //Vertical  Machine numbers
                        panelDatosMaquinas.Controls.Clear();
                        // One label per machine, so that label i lines up with chart row i.
                        for (int i = 0; i < numero_de_maquinas; i++)
                        {
                            //Create the label
                            Label labelMachineName = new Label();
                            labelMachineName.BackColor = Color.WhiteSmoke;
                            labelMachineName.BorderStyle = BorderStyle.Fixed3D;
                            labelMachineName.Size = new Size(panelDatosMaquinas.Size.Width - 2, diagrama.BarHeight);

                            labelMachineName.Text = lista_maquinas[i].Name;
                            labelMachineName.TextAlign = ContentAlignment.MiddleRight;
                            //Locate the label
                            int posY = i * diagrama.BarSpacing + diagrama.HeaderOneHeight + (diagrama.BarSpacing - diagrama.BarHeight) / 2 - 3;
                            labelMachineName.Location = new Point(1, posY);
                            panelDatosMaquinas.Controls.Add(labelMachineName);
                        }

                        // These options and Save only become usable once a schedule has loaded
                        // without error.
                        slackToolStripMenuItem.Enabled = true;
                        allowDragAndDropToolStripMenuItem.Enabled = true;
                        allowDragAndDropToolStripMenuItem.Checked = true;
                        saveToolStripMenuItem.Enabled = true;
                        FillJobGrid();
                        diagrama.MainForm = this;
                }
                catch (Exception ex)
                {
                    // Any failure in reading or building the schedule ends up here: the schedule
                    // loaded before is put back, in the chart too, and the exception text is shown.
                    gestor_proyecto = gestor_anterior;
                    // Restores all three fields together so they stay consistent with one another.
                    lista_trabajos = trabajos_anteriores;
                    lista_maquinas = maquinas_anteriores;
                    // On a failure before anything has ever loaded, the saved manager is null, so
                    // an empty manager is shown instead.
                    diagrama.Init(gestor_proyecto ?? new ProjectManager());
                    MessageBox.Show("Se ha producido un error: " + ex.Message);
                }
        }


        /// <summary>
        /// Builds one row per job. Start is the minimum Start of its tasks and End is the maximum
        /// End. A job with no operations makes Min throw; when the call comes from LoadSchedule,
        /// that throw is caught there.
        /// </summary>
        public void FillJobGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            // Left blank; the colour swatch is painted into this column after binding.
            dt.Columns.Add("    ");
            dt.Columns.Add("Start");
            dt.Columns.Add("End");
            dt.Columns.Add("Release");

            foreach (Job trabajo in lista_trabajos)
            {
                IEnumerable<Task> tareas = gestor_proyecto.Tasks.Where(x => x.Job == trabajo);
                dt.Rows.Add(new object[] {trabajo.Name,"",tareas.Min(x=>x.Start),tareas.Max(x=>x.End),trabajo.ReleaseDate});
            }

            dataGridViewJobs.DataSource = dt;
            dataGridViewJobs.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dataGridViewJobs_DataBindingComplete);
        }

        private void dataGridViewJobs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Widths are multiples of the chart's bar height so the grid scales with the chart.
            dataGridViewJobs.Columns[0].Width = 2 * diagrama.BarHeight;
            dataGridViewJobs.Columns[1].Width = diagrama.BarHeight;
            dataGridViewJobs.Columns[2].Width = 2 * diagrama.BarHeight;
            dataGridViewJobs.Columns[3].Width = 2 * diagrama.BarHeight;
            foreach (Job trabajo in lista_trabajos)
            {
                // Uses idJob as the row index, which assumes it equals the job's position in
                // lista_trabajos, since rows were added in that order.
                dataGridViewJobs.Rows[trabajo.idJob].Cells[1].Style.BackColor = trabajo.Color;
            }
        }

        /// <summary>
        /// Collects every task on the given machine, sorts them by Start and relates each one to
        /// the next. For example, starts 5, 0 and 9 give the relations 0→5 and 5→9. With zero or
        /// one task, no relation is added. List.Sort is not stable, so tasks with equal starts may
        /// be linked in either order.
        /// </summary>
        public void SetPrecedencesMachine(int idMachine)
        {
            List<Task> tareas = new List<Task>();
            foreach (Task tarea in gestor_proyecto.Tasks)
            {
                if (tarea.Machine.idMachine == idMachine)
                {
                    tareas.Add(tarea);
                }
            }
            tareas.Sort((x, y) => x.Start.CompareTo(y.Start));
            if (tareas.Count > 1)
            {
                for (int i = 1; i < tareas.Count; i++)
                {
                    gestor_proyecto.Relate(tareas[i - 1], tareas[i]);
                }
            }
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Anything other than Yes leaves everything unchanged.
            DialogResult result = MessageBox.Show("This action will clear the current schedule. Are you sure?", "Confirmation", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The chart, the machine labels and the job grid are reset, and Save is turned off
                // so the cleared schedule is not written. lista_trabajos, lista_maquinas and
                // gestor_proyecto keep their values.
                diagrama.Init(new ProjectManager());
                diagrama.Invalidate();
                panelDatosMaquinas.Controls.Clear();
                dataGridViewJobs.DataSource = null;
                saveToolStripMenuItem.Enabled = false;
            }
        }

        private void slackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invalidate forces a repaint so the change shows at once.
            if (slackToolStripMenuItem.CheckState == CheckState.Checked)
            {
                diagrama.ShowSlack = true;
                diagrama.Invalidate();
            }
            else
            {
                diagrama.ShowSlack = false;
                diagrama.Invalidate();
            }
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void allowDragAndDropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the slack option: the check state drives the chart flag, and the
            // chart is then repainted.
            if (allowDragAndDropToolStripMenuItem.CheckState == CheckState.Checked)
            {
                diagrama.AllowTaskDragDrop = true;
                diagrama.Invalidate();
            }
            else
            {
                diagrama.AllowTaskDragDrop = false;
                diagrama.Invalidate();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSchedule.ShowDialog() == DialogResult.OK)
            {
                SaveCurrentSchedule(saveFileDialogSchedule.FileName);
            }
        }

        /// <summary>
        /// Writes the same bracketed keys that LoadSchedule reads. For two jobs the output is, for
        /// example, [JOBS=2], [MACHINES=2], [SCHEDULE_DATA=0,0,3,1,3,2;1,0,4,0,4,1] and [R=0,2].
        /// Start and Duration are taken from the manager's current tasks, so they may differ from
        /// the loaded file. Each job's tasks come out in the manager's task order.
        /// </summary>
        private void SaveCurrentSchedule(string FileName)
        {
            // false overwrites any existing file instead of appending to it.
            using (StreamWriter outputfile = new StreamWriter(FileName, false))
            {
                outputfile.WriteLine("[JOBS=" + lista_trabajos.Count() + "]");
                outputfile.WriteLine("[MACHINES=" + lista_maquinas.Count() + "]");
                outputfile.Write("[SCHEDULE_DATA=");
                int numero_de_tareas;
                int contador_tareas;
                foreach (Job trabajo in lista_trabajos)
                {
                    numero_de_tareas = gestor_proyecto.Tasks.Count(x => x.Job.idJob == trabajo.idJob);
                    contador_tareas = 0;
                    foreach (Task tarea in gestor_proyecto.Tasks.Where(x => x.Job.idJob == trabajo.idJob))
                    {
                        outputfile.Write(tarea.Machine.idMachine + "," + tarea.Start + "," + tarea.Duration);
                        contador_tareas++;
                        // After a job's last task, a semicolon separates it from the next job;
                        // after the final job, the closing bracket ends the line.
                        if (numero_de_tareas == contador_tareas)
                        {
                            // Reference comparison against the last array element decides whether
                            // this job is the final one.
                            if (trabajo != lista_trabajos[lista_trabajos.Count() - 1])
                            {
                                outputfile.Write(";");
                            }
                            else
                            {
                                outputfile.WriteLine("]");
                            }
                        }
                        else
                        {
                            outputfile.Write(",");
                        }
                    }
                }
                // R is written for every job even when the loaded file had no R key, so default
                // release dates end up in the file.
                outputfile.Write("[R=");
                foreach (Job trabajo in lista_trabajos)
                {
                    outputfile.Write(trabajo.ReleaseDate);
                    if (trabajo != lista_trabajos[lista_trabajos.Count() - 1])
                    {
                        outputfile.Write(",");
                    }
                    else
                    {
                        outputfile.WriteLine("]");
                    }
                }
            }
            MessageBox.Show("File " + FileName + " successfully saved.");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show opens the box without blocking, so the main form stays usable while it is open.
            AboutBoxWSchedule creditos = new AboutBoxWSchedule();
            creditos.Show();
        }
   }
}
