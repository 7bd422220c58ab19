using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SpikesIxvaTec
{
    public partial class Form1 : Form
    {
        private Spikes spikes;
        //copia de los datos leídos, para restaurarlos después de un filtro
        private SpikesMatrix copia;
        //evita que los selectores calculen mientras se ajustan sus rangos
        private bool ajustando;

        public Form1()
        {
            InitializeComponent();
            zgcGrafica.GraphPane.Title.Text = "Abra un fichero de datos: Archivo, Abrir...";
            zgcGrafica.GraphPane.XAxis.Title.Text = "";
            zgcGrafica.GraphPane.YAxis.Title.Text = "";
            cmbGrafica.SelectedIndex = 0;
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                AbrirFichero(openFileDialog1.FileName);
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        internal void AbrirFichero(String fichero)
        {
            Intentar(delegate
            {
                Spikes leido = new Spikes(fichero);
                leido.ReadFromFile();
                copia = leido.Backup();
                spikes = leido;
                Text = "SpikesIxvaTec - " + spikes.DataFileName;
                grpConsultas.Enabled = true;
                Mostrar();
            });
        }

        //Muestra el mensaje de cualquier excepción sin terminar el programa
        private void Intentar(MethodInvoker accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SpikesIxvaTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Mostrar(TextBox salida, Func<String[]> lineas)
        {
            salida.Clear();
            Intentar(delegate { salida.Lines = lineas(); });
        }

        //Ajusta los selectores a los datos en memoria y muestra todas las respuestas
        private void Mostrar()
        {
            ajustando = true;
            nudRespuesta.Maximum = spikes.cantResp;
            nudOrden.Maximum = Math.Max(1, spikes.cantEspigasComunes - 1);
            ajustando = false;
            Mostrar(txtResumen, Resumen);
            Mostrar(txtRespuesta, Respuesta);
            Mostrar(txtOrden, Orden);
            Mostrar(txtEspigas, MasEspigas);
            Mostrar(txtLatencia, Latencia);
            Intentar(DibujarGrafica);
        }

        private String[] Resumen()
        {
            return new String[]
            {
                "Cantidad de respuestas: " + spikes.cantResp,
                "Espigas comunes a todas las respuestas: " + spikes.cantEspigasComunes,
                "Promedio de espigas por respuesta: " + spikes.PromEspigasTotal,
                "Desviación estándar de las espigas: " + spikes.sdEspigasTotal,
                "Respuesta con menos espigas: " + spikes.NoOrdenMenosEspigas,
                "Media del periodo de latencia (ms): " + spikes.mediaPeriodoLatencia(),
                "Desviación estándar del periodo de latencia (ms): " + spikes.dsPL,
                "Coeficiente de variación del periodo de latencia (%): " + spikes.cvPL,
                "Frecuencia promedio de la respuesta de menor periodo de latencia (1/ms): " + spikes.frecPromRespDeMenorPL,
                "Respuesta de menor frecuencia instantánea: " + (spikes.indRespDeMenorFrecInstantaea() + 1),
                "Respuesta de mayor frecuencia instantánea: " + (spikes.indRespDeMayorFrecInstantaea() + 1),
                "Respuesta más larga: " + spikes.ordenRespMasLarga,
                "Duración de la respuesta más larga (ms): " + spikes.duraciónRespMasLarga,
                "Duración de la respuesta más corta (ms): " + spikes.duraciónRespMasCorta,
                "Respuestas más largas que la promedio: " + spikes.cantRespMasLargasQueLaPromedio,
                "La duración promedio es larga: " + (spikes.duracionPromEsLarga ? "sí" : "no")
            };
        }

        private String[] Respuesta()
        {
            int numOrdenResp = (int)nudRespuesta.Value;
            String[] valores = new String[spikes.cantIntervalosDunaResp(numOrdenResp)];
            for (int i = 0; i < valores.Length; i++)
                valores[i] = spikes[numOrdenResp - 1, i].ToString();
            return new String[]
            {
                "Valores del fichero: " + String.Join(" ", valores),
                "Espigas: " + spikes.cantEspigasDeResp(numOrdenResp),
                "Frecuencia promedio (1/ms): " + spikes.frecPromDeResp(numOrdenResp)
            };
        }

        private String[] Orden()
        {
            int numOrden = (int)nudOrden.Value;
            return new String[]
            {
                "Promedio de los intervalos de este orden (ms): " + spikes.promIntervalosDeOrdenX(numOrden),
                "Respuestas con este intervalo mayor que el promedio: " + spikes.cantRespConIntervSupProm(numOrden)
            };
        }

        private String[] MasEspigas()
        {
            int[] respuestas = spikes.arrNumOrdenRespConMasEspigasKeParm((int)nudEspigas.Value);
            return new String[]
            {
                "Respuestas: " + String.Join(", ", respuestas),
                "Duraciones (ms): " + String.Join(", ", spikes.duraciónDeRespuestas(respuestas))
            };
        }

        private String[] Latencia()
        {
            return new String[]
            {
                "Respuestas con periodo de latencia menor que el tiempo: " + spikes.cantRespConPLmenoresQue((float)nudTiempo.Value)
            };
        }

        private void DibujarGrafica()
        {
            if (spikes == null)
                return;
            GraphPane panel = zgcGrafica.GraphPane;
            panel.CurveList.Clear();
            zgcGrafica.Invalidate();
            float[] x = null;
            float[] y;
            //los números de respuesta empiezan en 1; los órdenes de intervalo en 0, el periodo de latencia
            int primero = 1;
            String ejeX = "Número de la respuesta";
            String ejeY = "Frecuencia (1/ms)";
            switch (cmbGrafica.SelectedIndex)
            {
                case 0:
                    y = spikes.arrFrecInstantanea((int)nudRespuesta.Value);
                    primero = 0;
                    ejeX = "Orden del intervalo";
                    break;
                case 1:
                    y = spikes.arrIntervalosDeUnOrden((int)nudOrden.Value);
                    ejeY = "Intervalo (ms)";
                    break;
                case 2:
                    y = spikes.arrEspigasxResp;
                    ejeY = "Espigas";
                    break;
                case 3:
                    y = spikes.arrPeriodoLatencia;
                    ejeY = "Periodo de latencia (ms)";
                    break;
                case 4:
                    y = spikes.arrfrecInstantaneaPL;
                    break;
                case 5:
                    y = spikes.frecPromDTodasResp();
                    break;
                case 6:
                    y = spikes.arrDuraciones;
                    ejeY = "Duración (ms)";
                    break;
                case 7:
                    y = spikes.arrFrecPromedioxInter;
                    primero = 0;
                    ejeX = "Orden del intervalo";
                    break;
                default:
                    x = spikes.arrXtiempo((int)nudEspigas.Value);
                    y = spikes.arrYfrecInstantanea((int)nudEspigas.Value);
                    ejeX = "Tiempo desde el estímulo (ms)";
                    break;
            }
            PointPairList puntos = new PointPairList();
            for (int i = 0; i < y.Length; i++)
                puntos.Add(x == null ? i + primero : x[i], y[i]);
            panel.Title.Text = cmbGrafica.Text;
            panel.XAxis.Title.Text = ejeX;
            panel.YAxis.Title.Text = ejeY;
            panel.AddCurve("", puntos, Color.Blue, SymbolType.Circle);
            zgcGrafica.AxisChange();
        }

        private void nudRespuesta_ValueChanged(object sender, EventArgs e)
        {
            if (ajustando)
                return;
            Mostrar(txtRespuesta, Respuesta);
            Intentar(DibujarGrafica);
        }

        private void nudOrden_ValueChanged(object sender, EventArgs e)
        {
            if (ajustando)
                return;
            Mostrar(txtOrden, Orden);
            Intentar(DibujarGrafica);
        }

        private void nudEspigas_ValueChanged(object sender, EventArgs e)
        {
            Mostrar(txtEspigas, MasEspigas);
            Intentar(DibujarGrafica);
        }

        private void nudTiempo_ValueChanged(object sender, EventArgs e)
        {
            Mostrar(txtLatencia, Latencia);
        }

        private void cmbGrafica_SelectedIndexChanged(object sender, EventArgs e)
        {
            Intentar(DibujarGrafica);
        }

        private void btnQuitarCortos_Click(object sender, EventArgs e)
        {
            MostrarQuitados(spikes.quitarIntervalosCortos((float)nudTiempo.Value));
        }

        private void btnQuitarEspontanea_Click(object sender, EventArgs e)
        {
            MostrarQuitados(spikes.quitarActividadEspontánea((float)nudTiempo.Value));
        }

        private void MostrarQuitados(int[] quitados)
        {
            MessageBox.Show("Valores quitados en cada respuesta: " + String.Join(", ", quitados), "SpikesIxvaTec");
            Intentar(Mostrar);
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            spikes.Restore(copia);
            Intentar(Mostrar);
        }
    }
}
