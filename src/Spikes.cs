using System;
using System.IO;
using System.Globalization;

namespace SpikesIxvaTec
{
    /// <summary>
    /// Holds one file's spike data as one row per response (one per stimulus). Column 0 of a row is
    /// the latency period and the later columns are the intervals between spikes. Values are stored
    /// as raw integers in file units, and toMs converts each one to milliseconds when it is read.
    /// </summary>
    class Spikes
    {
        private SpikesMatrix spikesMatrix;
        private String filename;

        //Usado para convertir en ms
        private float toMs;
        private String regTimeRes;

        // Constructor
        public Spikes(String fname)
        {
            filename = fname;
            int cantEst = 0;
            StreamReader pr = new StreamReader(fname);
            try 
            {

                // If the first line contains a '.', it is a scale factor to ms and the response
                // count is on the next line. Otherwise the first line is the count itself and
                // values are in microseconds, scaled by 0.001. For example, "0.05" followed by
                // "12" means 12 responses, with each raw unit worth 0.05 ms.
                String line = pr.ReadLine();
                if (line.IndexOf('.') != -1)
                {
                    toMs = float.Parse(line, CultureInfo.InvariantCulture);
                    regTimeRes = "ms";
                    cantEst = int.Parse(pr.ReadLine());
                }
                else
                {
                    cantEst = int.Parse(line);
                    toMs = (float) 0.001;
                    regTimeRes = "microseg";
                }
                // One more header line is skipped, so the header is 3 lines with a scale factor
                // and 2 without. ReadFromFile must skip exactly this many.
                pr.ReadLine();
                spikesMatrix = new SpikesMatrix(cantEst);
            }

            catch
            { throw new Exception("Error leyendo las tres primeras líneas del fichero de datos"); }

            finally
            { pr.Close(); }

        }
        //LEE LOS DATOS

        public void ReadFromFile()
        {
            StreamReader pr = new StreamReader(filename);

            try 
            {

                int i;
                // These skip counts must match the header layout read by the constructor, or the
                // data blocks would be read out of step.
                if (regTimeRes == "ms")
                {
                    for(i=0;i<3;i++)
                        pr.ReadLine();
                }
                else
                {
                    for(i=0;i<2;i++)
                        pr.ReadLine();
                }

                //Leyendo el stimulo, el numero de repeticiones
                //de la estímulo y las espigas de cada repetición

                for(int est = 0; est < spikesMatrix.cantEstímulos; est++)
                {
                    // Each response block holds two ignored lines, then the interval count, then
                    // that many integer lines. A short file makes int.Parse fail, and the failure
                    // is reported as a generic read error.
                    pr.ReadLine(); pr.ReadLine();
                    int cantIntver = int.Parse(pr.ReadLine());
                    // Intervals are appended to the rows and nothing is cleared first, so each
                    // call adds another copy of the data.
                    for(i=0;i<cantIntver;i++)
                        spikesMatrix.AñadeIntervalo(est, int.Parse(pr.ReadLine()));
                }
            }
            catch
            { throw new Exception("Error leyendo los datos del fichero"); }

            finally
            { pr.Close(); }
        }
        /// <summary>
        /// Builds a separate matrix with the same values, so that later deletions by
        /// quitarIntervalosCortos or quitarActividadEspontánea do not reach the copy.
        /// </summary>
        public SpikesMatrix Backup() 
        {
            //copiar la matriz para poder restaurarla después
            SpikesMatrix smbak = new SpikesMatrix(cantEstímulos);
            for (int i = 0; i < spikesMatrix.cantEstímulos; i++)
            {
                for (int j = 0; j < spikesMatrix.cantIntervalos(i); j++)
                    smbak.AñadeIntervalo(i, spikesMatrix[i, j]);
            }
            return smbak;
        }
        /// <summary>
        /// Clears every row and refills it from smbak. This expects smbak to have the same number
        /// of responses, as a matrix from Backup does.
        /// </summary>
        public void Restore(SpikesMatrix smbak)
        {
            //restaurar la matriz de espigas despues de un proceso
            spikesMatrix.BorrarTodo();
            for (int i = 0; i < smbak.cantEstímulos; i++)
            {
                for (int j = 0; j < smbak.cantIntervalos(i); j++)
                    spikesMatrix.AñadeIntervalo(i, smbak[i, j]);
            }
        }
        //PROPIEDADES

        public int cantEstímulos
        {
            get
            {
                return spikesMatrix.cantEstímulos; 
            }
        }
        public int cantIntervalosDunaResp(int númeroDeLaRespuesta)
        {
            // The argument is a one-based response number, so 1 maps to row 0.
            return spikesMatrix.cantIntervalos(númeroDeLaRespuesta - 1);
        }
        public int this[int estimulo, int intervalo]
        {
            get 
            {  
                if(!(estimulo >= 0  &&  estimulo < cantEstímulos  &&  intervalo >= 0) || intervalo >= spikesMatrix.cantIntervalos(estimulo))
                    throw new Exception("Indices no válidos");
                return spikesMatrix[estimulo, intervalo]; 
            }
        }

        /// <summary>
        /// Mean of column 0 (latency) in ms. Every response needs at least one value, and with zero
        /// responses this is 0/0, which gives NaN.
        /// </summary>
        public float mediaPeriodoLatencia()
        {
            float promedio = (float) 0.0;
            for(int i=0;i<cantEstímulos;i++)
                promedio += spikesMatrix[i,0] * toMs;
            return promedio / cantEstímulos;
        }
        public float[] arrPeriodoLatencia
        {
            get
            {
                float[] ret = new float[cantEstímulos];
                for (int i = 0; i < cantEstímulos; i++)
                    ret[i] = spikesMatrix[i, 0] * toMs;

                return ret;
            }
        }
        public string DataFileName
        {
            get 
            {
                return filename;
            }
        }

        //METODOS

        private float[] vectorCol(int col)
        {
            float[] arrPosic = new float[cantEstímulos];
            for (int i = 0; i < cantEstímulos; i++)
                arrPosic[i] = spikesMatrix[i, col] * toMs;

            return arrPosic;
        }
        private float[] vectorInterFila(int row)
        {
            float[] arrIntervalos = new float[spikesMatrix.cantIntervalos(row)];
            for (int i = 0; i < arrIntervalos.Length; i++)
                arrIntervalos[i] = spikesMatrix[row, i] * toMs;

            return arrIntervalos;
        }
        private float meanOfaRow(int row)
        {
            float mean = (float) 0.0;
            int nSpikes = spikesMatrix.cantIntervalos(row);
            for (int i = 0; i < nSpikes; i++)
                mean += spikesMatrix[row, i] * toMs;
            
            // An empty row gives 0/0, which is NaN.
            return mean / nSpikes;
        }
        /// <summary>
        /// Same as meanOfaRow but skips the latency in column 0, so it needs at least 2 values per
        /// row.
        /// </summary>
        private float meanOfaRowNoPL(int row)
        {
            float mean = (float) 0.0;
            int nSpikes = spikesMatrix.cantIntervalos(row);
            for (int i = 1; i < nSpikes; i++)
                mean += spikesMatrix[row, i] * toMs;

            return mean / (nSpikes - 1);
        }
        private float meanOfaColumn(int col)
        {
            float mean = (float) 0.0;
            for (int i = 0; i < cantEstímulos; i++)
                mean += spikesMatrix[i, col] * toMs;

            return mean / cantEstímulos;
        }
        private float varianceOfaRow(int row)
        {
            float sum = (float)0.0;
            float sumQuadrat = (float)0.0;
            int nSpikes = spikesMatrix.cantIntervalos(row);
            for (int i = 0; i < nSpikes; i++)
            {
                sum += spikesMatrix[row, i] * toMs;
                sumQuadrat += (float)Math.Pow(spikesMatrix[row, i] * toMs, 2);
            }
            // Sample variance from running sums: (Σx² − (Σx)²/n)/(n−1). For example, for 2, 4 and
            // 6 ms, Σ=12 and Σx²=56, so (56 − 144/3)/2 = 4. With n = 1 this is 0/0, which gives
            // NaN.
            return (float)((sumQuadrat - Math.Pow(sum, 2) / nSpikes) / (nSpikes - 1));
        }
        private float varianceOfaRowNoPL(int row)
        {
            float sum = (float)0.0;
            float sumQuadrat = (float)0.0;
            int nSpikes = spikesMatrix.cantIntervalos(row);
            for (int i = 1; i < nSpikes; i++)
            {
                sum += spikesMatrix[row, i] * toMs;
                sumQuadrat += (float)Math.Pow(spikesMatrix[row, i] * toMs, 2);
            }
            // Latency is excluded, so n−1 values are used and the divisor becomes n−2.
            return (float)((sumQuadrat - Math.Pow(sum, 2) / (nSpikes - 1)) / (nSpikes - 2));
        }
        private float varianceOfaCol(int col)
        {
            float sum = (float)0.0;
            float sumQuadrat = (float)0.0;
            int nResp = spikesMatrix.cantEstímulos;
            for (int i = 0; i < nResp; i++)
            {
                sum += spikesMatrix[i, col]*toMs;
                sumQuadrat += (float)Math.Pow(spikesMatrix[i, col] * toMs, 2);
            }
            return (float)((sumQuadrat - Math.Pow(sum, 2) / nResp) / (nResp - 1));
        }
        private float dsOfaCol(int col)
        {
            return (float)Math.Sqrt(varianceOfaCol(col));
        }
        private float dsOfaRow(int row)
        {
            return (float)Math.Sqrt(varianceOfaRow(row));
        }
        private float cvOfaCol(int col)
        {
            // Coefficient of variation in percent. For example, sd 0.5 and mean 5 give 10.
            return dsOfaCol(col) / meanOfaColumn(col) * 100;
        }
        private float cvOfaRow(int row)
        {
            return dsOfaRow(row) / meanOfaRow(row) * 100;
        }
        private int posMinIntervOfaRow(int row)
        {
            int cantEspigas = spikesMatrix.cantIntervalos(row);
            int posMin = 0;
            float min = spikesMatrix[row,0];
            for (int j = 1; j < cantEspigas; j++)
                if (spikesMatrix[row, j] < min)
                {
                    min = spikesMatrix[row, j];
                    posMin = j;
                }
            return posMin+1;
        }
        /// <summary>
        /// The strict '&lt;' keeps the first index when values tie.
        /// </summary>
        private int indiceMinOfaCol(int col)
        {
            int indMin = 0;
            float min = spikesMatrix[indMin,col];
            for (int i = 1; i < cantEstímulos; i++)
                if (spikesMatrix[i, col] < min)
                {
                    min = spikesMatrix[i, col];
                    indMin = i;
                }
            return indMin;
        }
        private int indiceMaxIntervOfaRow(int row)
        {
            int cantEspigas = spikesMatrix.cantIntervalos(row);
            int indiceMax = 0;
            float max = spikesMatrix[row,0];
            for (int j = 1; j < cantEspigas; j++)
                if (spikesMatrix[row, j] > max)
                {
                    max = spikesMatrix[row, j];
                    indiceMax = j;
                }
            return indiceMax;
        }
        /// <summary>
        /// One-based number of the response with fewest spikes.
        /// </summary>
        private int posRespConMenosEspigas()
        {
            return indiceMenosEspigas + 1;
        }
        //INDICES

        private int indiceRespMasLargaNoPL()
        {
            int indiceResp = 0;
            float duraMax = duraciónNoPL(0);
            for (int i = 1; i < cantEstímulos; i++)
            {
                float tempDura;
                if ((tempDura = duraciónNoPL(i)) > duraMax)
                {
                    duraMax = tempDura;
                    indiceResp = i;
                }
            }
            return indiceResp;
        }
        private int indiceRespMasCortaNoPL()
        {
            int indiceResp = 0;
            float duraMin = duraciónNoPL(0);
            for (int i = 1; i < cantEstímulos; i++)
            {
                float tempDura;
                if ((tempDura = duraciónNoPL(i)) < duraMin)
                {
                    duraMin = tempDura;
                    indiceResp = i;
                }
            }
            return indiceResp;
        }
        /// <summary>
        /// Duration without latency is the sum of intervals 1..n−1. For example, latency 3 with
        /// intervals 2 and 2 gives 4 ms, while duración gives 7 ms.
        /// </summary>
        private float duraciónNoPL(int row)
        {
            float dura = (float)0.0;
            int intervalos = spikesMatrix.cantIntervalos(row);
            for (int i = 1; i < intervalos; i++)
                dura += spikesMatrix[row, i] * toMs;

            return dura;
        }
        private float duración(int row)
        {
            float dura = (float)0.0;
            int intervalos = spikesMatrix.cantIntervalos(row);
            for (int i = 0; i < intervalos; i++)
                dura += spikesMatrix[row, i] * toMs;

            return dura;
        }
        private float duraciónPromedioNoPL()
        {
            float media = duraciónNoPL(0);
            for (int i = 1; i < cantEstímulos; i++)
                media += duraciónNoPL(i);
            
            // Divides by the number of responses, so at least one response is required.
            return media / cantEstímulos;
        }
        //-----------------------------
        //PROYECTO 5: aplicación de espigas de respuestas
        //propiedades
        //-----------------------------
        //1. ¿Cuántas espigas hay en la que contiene menos de ellas?
        //   Esto también es igual a la cantidad de espigas comunes
        public int cantEspigasComunes
        {
            get
            {
                // The smallest spike count per response. Every row has at least this many columns,
                // so column indices below it exist in all rows.
                return spikesMatrix.cantIntervalos(indiceMenosEspigas);
            }
        }
        //2. ¿Cuántas respuestas hay?
        public int cantResp
        {
            get
            {
                return spikesMatrix.cantEstímulos; 
            }
        }
        //3. ¿Cuál es el promedio de espigas de todas las respuestas?
        public float PromEspigasTotal
        {
            get
            {
                float np = (float) 0.0;
                for (int i = 0; i < spikesMatrix.cantEstímulos; i++)
                    np += spikesMatrix.cantIntervalos(i);
                
                // Float division, so an average such as 7/2 keeps its fraction (3.5).
                return np / spikesMatrix.cantEstímulos;
            }
        }
        public float sdEspigasTotal
        {
            get
            {
                float np = (float) 0.0;
                float nq = (float) 0.0;
                int N = spikesMatrix.cantEstímulos;
                for (int i = 0; i < N; i++)
                {
                    np += spikesMatrix.cantIntervalos(i);
                    nq += (float) Math.Pow(spikesMatrix.cantIntervalos(i),2);
                }
                // Sample standard deviation of the spike counts. For example, counts 2 and 4 give
                // np=6 and nq=20, so sqrt((20 − 36/2)/1) ≈ 1.41.
                return (float) Math.Sqrt((nq - Math.Pow(np, 2) / N) / (N-1));
            }
        }
        //4. ¿Cuál es el indicador de la respuesta que contiene menos espigas?
        public int indiceMenosEspigas
        {
            get
            {
                int indiceResp = 0;
                int m = spikesMatrix.cantIntervalos(0);
                for (int i = 1; i < spikesMatrix.cantEstímulos; i++)
                {
                    int temp = spikesMatrix.cantIntervalos(i);
                    if (temp < m)
                    {
                        m = temp;
                        indiceResp = i;
                    }
                }
                // The strict '<' keeps the earliest response when counts tie.
                return indiceResp;
            }
        }
        //5. ¿Cuál es el número de orden de la respuesta que contiene menos espigas?
        public int NoOrdenMenosEspigas
        {
            get
            {
                return indiceMenosEspigas + 1;
            }
        }
        //6. ¿Cuál el vector que contiene las espigas por respuesta, en el mismo orden
        //   en que fueron leídas (necesario para dibujar la grafica respectiva)?
        public float[] arrEspigasxResp
        {
            get
            {
                float[] arr = new float[spikesMatrix.cantEstímulos];
                for (int i = 0; i < spikesMatrix.cantEstímulos; i++)
                    arr[i] = spikesMatrix.cantIntervalos(i);
                return arr;
            }
        }
        //7. ¿Cuál es la desviación estandar del Periodo de Latencia de todas
        //   las respuestas?
        public float dsPL
        {
            get
            {
                return (float) Math.Sqrt(varianceOfaCol(0));
            }
        }

        //8. ¿Cuál es el coeficiente de variación del Periodo de latencia de todas
        //   las respuestas?
        public float cvPL
        {
            get
            {
                return cvOfaCol(0);
            }
        }
        //9. ¿Cuál es la frecuencia promedio de la respuesta donde el periodo de
        //   latencia es el menor de todas las respuestas?
        public float frecPromRespDeMenorPL
        {
            get
            {
                // The response with the lowest latency is picked first, and the mean frequency is
                // taken over all its intervals, latency included.
                int indicePLmenor = indiceMinOfaCol(0);
                float frecProm = (float) 0.0;
                int intvlos = spikesMatrix.cantIntervalos(indicePLmenor);
                for(int i = 0; i < intvlos; i++)
                    frecProm += 1 / (spikesMatrix[indicePLmenor,i] * toMs);
                return frecProm / intvlos;
            }
        }
        //10. ¿Cuál es el vector de las frecuencias instantaneas del periodo de latencia
        //    de todas las respuestas, en el mismo orden en que se presentaron (necesario
        //    para dibujar la grafica respectiva)?
        public float[] arrfrecInstantaneaPL
        {
            get
            {
                float[] arrFinsta = new float[cantEstímulos];
                for (int i = 0; i < cantEstímulos; i++)
                    arrFinsta[i] = 1 / (spikesMatrix[i, 0] * toMs);
                return arrFinsta;
            }
        }
        //11. ¿Cuantas espigas tiene una respuesta con orden numOrdenResp?
        public int cantEspigasDeResp(int numOrdenResp)
        {
            return spikesMatrix.cantIntervalos(numOrdenResp-1);
        }
        //12. ¿Cuál es la frecuencia promedio de una response con orden numOrdenResp?
        public float frecPromDeResp(int numOrdenResp)
        {
            // numOrdenResp is one-based, so it is shifted to a row index before use.
            numOrdenResp--;
            int cantIntvlos = spikesMatrix.cantIntervalos(numOrdenResp);
            float frecProm = (float) 0.0;
            for (int i = 0; i < cantIntvlos; i++)
                frecProm += 1 / (spikesMatrix[numOrdenResp, i] * toMs);
            return frecProm / cantIntvlos;            
        }
        //14. ¿Cuál es el vector de frecuencias promedio de cada respuesta, en el mismo
        //    orden en que se presentaron los estímulos (este vector es necesario para
        //    dibujar sus puntos respectivos en la gráfica y medir la duración del periodo
        //    de actividad de respuesta en cada estímulo?
        public float[] frecPromDTodasResp()
        {
            float[] arr = new float[cantResp];
            for (int i = 0; i < cantResp; i++)
                arr[i] = frecPromDeResp(i + 1);
            return arr;
        }
        //15. ¿Cuál es el indicador de la respuesta que contiene la menor frecuencia
        //    instantanea?No hay que confundir con los 
        //    que necesitan el numero de orden.
        public int indRespDeMenorFrecInstantaea()
        {
            // The search starts from the latency of response 0. The strict comparison keeps the
            // earliest response when frequencies tie, and the result is a 0-based index.
            float temp  = 1 / (spikesMatrix[0, 0] * toMs);
            int indMin = 0;
            for (int i = 0; i < cantEstímulos; i++)
                for (int j = 0; j < spikesMatrix.cantIntervalos(i); j++)
                    if ((1 / (spikesMatrix[i, j] * toMs)) < temp)
                    {
                        temp = 1 / (spikesMatrix[i, j] * toMs);
                        indMin = i;
                    }
            return indMin;
        }
        //16. ¿Cuál es el indicador de la respuesta que 
        //    contiene la mayor frecuencia instantanea?
        public int indRespDeMayorFrecInstantaea()
        {
            float temp = 1 / (spikesMatrix[0, 0] * toMs);
            int indMax = 0;
            for (int i = 0; i < cantEstímulos; i++)
                for (int j = 0; j < spikesMatrix.cantIntervalos(i); j++)
                    if ((1 / (spikesMatrix[i, j] * toMs)) > temp)
                    {
                        temp = 1 / (spikesMatrix[i, j] * toMs);
                        indMax = i;
                    }
            return indMax;
        }
        //17. Retorna un vector de la frecuencia instantanea de una determinada
        // respuesta numOrdenResp (el primer número de orden no es el 0, sino el uno
        //De esa forma se comporta el controlador)
        public float[] arrFrecInstantanea(int numOrdenResp)
        {
            numOrdenResp--;
            int cantEspigasResp = spikesMatrix.cantIntervalos(numOrdenResp);
            float[] fi = new float[cantEspigasResp];
            for (int i = 0; i < cantEspigasResp; i++)
                fi[i] = 1 / (spikesMatrix[numOrdenResp,i]*toMs);

            return fi;
        }
        //18. ¿Cuál es el promedio de tiempo hasta cada espiga i-ésima en las respuestas
        //    que tienen dicha cantidad de espigas y cuyas espigas en las posiciones menores
        //    también están dentro de todas las demás respuestas? (el número de orden de la
        //    respuesta es deducido automáticamente por la función)
        public float promIntervalosDeOrdenX(int numOrdenSinPL)
        {
            // numOrdenSinPL no debe contar al PL, es decir ha de ser menor que cantEspigasComunes
            if (!(numOrdenSinPL >= cantEspigasComunes))
            {
                float sum = (float) 0.0;
                for (int i = 0; i < cantEstímulos; i++)
                    sum += spikesMatrix[i, numOrdenSinPL] * toMs;

                return sum / cantEstímulos;
            }
            throw new Exception("Número de orden erróneo");
        }
        //19. ¿Cuál es la cantidad de respuestas cuya espiga ubicada en la posición numOrdenResp,
        //    tiene su tiempo de aparición superior al tiempo promedio de aparición, de la espiga
        //    ubicada en la posición numOrdenResp?
        public int cantRespConIntervSupProm(int numOrdenSinPL)
        {
            // numOrdenSinPL no debe contar al PL, es decir ha de ser menor que cantEspigasComunes
            if (!(numOrdenSinPL >= this.cantEspigasComunes))
            {
                // The average is computed first and then each response is compared against it with
                // a strict '>'.
                float prom = this.promIntervalosDeOrdenX(numOrdenSinPL);
                int cant = 0;
                for (int i = 0; i < cantEstímulos; i++)
                    if (spikesMatrix[i, numOrdenSinPL] * toMs > prom)
                        cant++;

                return cant;
            }
            throw new Exception("Número de orden erróneo");
            
        }
        /// <summary>
        /// Retorna un vector con los intervalos de todas las respuestas de una determinada muestra
        /// </summary>
        /// <param name="numOrdenSinPL">Número de muestra cuyos intervalos se quieren</param>
        /// <returns></returns>
        public float[] arrIntervalosDeUnOrden(int numOrdenSinPL)
        {
            if (!(numOrdenSinPL >= this.cantEspigasComunes))
            {
                float[] arr = new float[cantEstímulos];
                for (int i = 0; i < cantEstímulos; i++)
                    arr[i] = spikesMatrix[i, numOrdenSinPL] * toMs;

                return arr;
            }
            throw new Exception("Número de orden erróneo");
        }
        //20. ¿En qué posición se halla la respuesta de mayor duración?
        public int ordenRespMasLarga
        {
            get
            {
                return this.indiceRespMasLargaNoPL() + 1;
            }
        }
        //21. ¿Cuál es la cantidad de respuestas que son más duraderas que la respuesta promedio?
        public int cantRespMasLargasQueLaPromedio
        {
            get
            {
                int cant = 0;
                float prom = this.duraciónPromedioNoPL();
                for (int i = 0; i < this.cantEstímulos; i++)
                    if (this.duraciónNoPL(i) > prom)
                        cant++;
                return cant;
            }
        }
        //22. Retorna el arreglo con las duraciones de cada respuesta
        public float[] arrDuraciones
        {
            get
            {
                float[] ret = new float[cantEstímulos];
                for (int i = 0; i < cantEstímulos; i++)
                    ret[i] = this.duraciónNoPL(i);
                return ret;
            }
        }
        //23. ¿Cuál es la frecuencia promedio de una columna (intervalo por orden de aparición de espigas)
        //que es un número que pertenece al conjunto que va [0 , cantEspigasComunes)?
        private float frecInstantaneaPromxCol(int col)
        {
            // col está basado en 0
            if (col >= 0 && col < this.cantEspigasComunes)
            {

                float fi = (float) 0.0;
                for (int i = 0; i < cantEstímulos; i++)
                    fi += 1 / (spikesMatrix[i, col] * toMs);

                return fi / cantEstímulos;
            }
            throw new Exception("Número de intervalo erróneo");
        }
        //24. ¿Cuál es el vector de las frecuencias instantaneas promedio de cada columna
        //(intervalo por orden de aparición de espigas)?
        public float[] arrFrecPromedioxInter
        {
            get
            {
                float[] ret = new float[this.cantEspigasComunes];
                for (int i = 0; i < this.cantEspigasComunes; i++)
                    ret[i] = this.frecInstantaneaPromxCol(i);
                return ret;
            }
        }
        //25. ¿Cuantas respuestas tienen un numero de espigas superior a param?
        public int[] arrNumOrdenRespConMasEspigasKeParm(int param)
        {
            // Two passes: the first counts the matching responses so the array can be allocated at
            // its exact size, and the second fills it. The stored values are one-based response
            // numbers.
            int icant = 0;
            for (int i = 0; i < this.cantEstímulos; i++)
                if (this.spikesMatrix.cantIntervalos(i) > param)
                    icant++;

            int[] arr = new int[icant];
            int icant2 = 0;
            for (int i = 0; i < this.cantEstímulos; i++)
                if (this.spikesMatrix.cantIntervalos(i) > param)
                    arr[icant2++] = i + 1;

            return arr;
        }
        //26.Genera un vector de espigas instantaneas de cualquier respuesta 
        //con numero de espigas mayor a param, en el cual
        //la respuesta menor tiene espigas que hacen base
        public float[] arrYfrecInstantanea(int param)
        {
            // Uses the first response, in file order, with more than param spikes. If none
            // qualifies, it falls back to the response with fewest spikes. arrXtiempo picks the
            // same response, so both arrays have equal length.
            int[] arr = this.arrNumOrdenRespConMasEspigasKeParm(param);
            if (arr.Length != 0)
                return arrFrecInstantanea(arr[0]);
            return arrFrecInstantanea(this.indiceMenosEspigas + 1);
        }
        //27.Genera eje x para la gráfica de frec instantanea 
        //dependiendo del parámetro param
        public float[] arrXtiempo(int param)
        {
            int[] arr = this.arrNumOrdenRespConMasEspigasKeParm(param);
            int indiceResp;
            if (arr.Length != 0)
                indiceResp = arr[0] - 1;
            else
                indiceResp = this.indiceMenosEspigas;
            
            // The x axis is cumulative time from the stimulus. For example, intervals of 3, 2 and
            // 4 ms give 3, 5 and 9.
            float[] arrResp = new float[spikesMatrix.cantIntervalos(indiceResp)];
            float acumula = (float) 0.0;
            for (int i = 0; i < spikesMatrix.cantIntervalos(indiceResp); i++)
            {
                acumula += spikesMatrix[indiceResp, i] * toMs;
                arrResp[i] = acumula;
            }
            return arrResp;
        }

        //28.Cuantas respuestas tiene el PL menores que X milisegundos
        //en el parámetro pasado.
        public int cantRespConPLmenoresQue(float milisegundos)
        {
            // The latency is compared in ms against the argument with a strict '<'.
            int icant = 0;
            for (int i = 0; i < this.cantEstímulos; i++)
                if (this.spikesMatrix[i, 0] * toMs < milisegundos)
                    icant++;
            return icant;
        }

        //29.Duración de la respuesta más larga
        public float duraciónRespMasLarga
        {
            get
            {
                return duraciónNoPL(indiceRespMasLargaNoPL());
            }
        }
        //30.Duración de la respuesta más corta
        public float duraciónRespMasCorta
        {
            get
            {
                return duraciónNoPL(indiceRespMasCortaNoPL());
            }
        }
        //31.En el caso de existir más de una muestra cuya duración sea mayor , 
        //seria cierto que los datos están recibiendo
        //interferencia de una respuesta extra como por ejemplo la actividad espontánea.
        public Boolean duracionPromEsLarga
        {
            get
            {
                float durasMayor = duraciónRespMasLarga;
                float durasMenor = duraciónRespMasCorta;
                float promDurasTotal = duraciónPromedioNoPL();
                // True when the longest duration is closer to the average than the shortest one
                // is. For example, durations 5, 20 and 21 average 15.33; the longest is 5.67 away
                // and the shortest 10.33 away, so the result is true.
                return (Math.Abs(durasMayor - promDurasTotal) < Math.Abs(durasMenor - promDurasTotal));
            }
        }
        //32.Duraciones de las respuestas del vector de cuyos numeros de orden está en el parametro.
        public float[] duraciónDeRespuestas(int[] ordenesResp)
        {
            int tam = ordenesResp.Length;
            float[] ret = new float[tam];
            // The entries in ordenesResp are one-based response numbers.
            for (int i = 0; i < tam; i++)
                ret[i] = this.duraciónNoPL(ordenesResp[i] - 1);
            return ret;
        }
        //33.Elimina los intervalos menores que time de los datos en memoria
        //El arreglo de retorno dice cuantos eliminó cada respuesta.
        public int[] quitarIntervalosCortos(float time)
        {
            // time is in ms and is compared against the converted value of each interval, latency
            // included.
            int[] intvloEliminados = new int[cantResp];
            for (int i = 0, j; i < cantResp; i++)
            {
                intvloEliminados[i] = 0;
                // j only advances when nothing was removed, because RemoveAt shifts the next
                // interval into position j. For example, the row 5, 1, 1, 8 with time 2 becomes 5,
                // 8, and the count for that row is 2.
                for(j=0;j<spikesMatrix.cantIntervalos(i);)
                    if (spikesMatrix[i, j] * toMs < time)
                    {
                        spikesMatrix.EliminaIntervalo(i, j);
                        intvloEliminados[i] ++;
                    }
                    else
                        j++;
            }
            return intvloEliminados;
        }
        //34.Elimina en cada respuesta todos los intervalos a partir del primero
        // que sea mayor que el time pasado
        public int[] quitarActividadEspontánea(float time)
        {
            int[] intvloEliminados = new int[cantResp];
            for (int i = 0, j; i < cantResp; i++)
            {
                intvloEliminados[i] = 0;
                // Finds the first value above time, checking the latency as well. Everything from
                // that point to the end of the row is then removed. For example, the row 3, 4, 9,
                // 2 with time 5 becomes 3, 4.
                for(j = 0; (j < spikesMatrix.cantIntervalos(i)) && (spikesMatrix[i,j] * toMs <= time); j++)
                    ;
                // The row count is read again on each pass because every removal shortens the row.
                while(j != spikesMatrix.cantIntervalos(i))
                {
                    spikesMatrix.EliminaIntervalo(i, j);
                    intvloEliminados[i] ++;
                }
            }
            return intvloEliminados;
        }
    }
}
