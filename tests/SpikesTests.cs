using System;
using System.IO;
using System.Globalization;
using Xunit;

namespace SpikesIxvaTec.Tests
{
    public class SpikesTests
    {
        // 0.5 ms por unidad; en ms: respuesta 1 = 5 2 3 4, respuesta 2 = 3 1 10, respuesta 3 = 4 2 2 1 15
        internal static readonly String[] Tres =
        {
            "0.5", "3", "cabecera",
            "r1", "x", "4", "10", "4", "6", "8",
            "r2", "x", "3", "6", "2", "20",
            "r3", "x", "5", "8", "4", "4", "2", "30"
        };

        internal static String Fichero(params String[] lineas)
        {
            String fichero = Path.GetTempFileName();
            File.WriteAllLines(fichero, lineas);
            return fichero;
        }

        // Como lo hace Form1 al abrir un fichero
        private static Spikes Abrir(params String[] lineas)
        {
            Spikes spikes = new Spikes(Fichero(lineas));
            spikes.ReadFromFile();
            return spikes;
        }

        private static int[] Valores(Spikes spikes, int numOrdenResp)
        {
            int[] valores = new int[spikes.cantIntervalosDunaResp(numOrdenResp)];
            for (int i = 0; i < valores.Length; i++)
                valores[i] = spikes[numOrdenResp - 1, i];
            return valores;
        }

        private static void Iguales(float[] esperado, float[] real)
        {
            Assert.Equal(esperado.Length, real.Length);
            for (int i = 0; i < esperado.Length; i++)
                Assert.Equal(esperado[i], real[i], 4);
        }

        [Fact]
        public void AbrirConEscalaEnMs()
        {
            // el punto del fichero es el decimal también donde la cultura usa la coma
            CultureInfo cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                Spikes spikes = Abrir(Tres);
                Assert.Equal(new[] { 8, 4, 4, 2, 30 }, Valores(spikes, 3));
                Iguales(new float[] { 5, 3, 4 }, spikes.arrPeriodoLatencia);
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void AbrirSinEscalaEnMicrosegundos()
        {
            Spikes spikes = Abrir("2", "x", "r1", "x", "2", "3000", "1500", "r2", "x", "1", "2500");
            Iguales(new float[] { 3, 2.5f }, spikes.arrPeriodoLatencia);
            Iguales(new float[] { 1.5f, 0 }, spikes.arrDuraciones);
        }

        [Fact]
        public void ErroresDeLectura()
        {
            Assert.Equal("Error leyendo las tres primeras líneas del fichero de datos",
                Assert.Throws<Exception>(() => Abrir("abc", "3", "x")).Message);
            Assert.Equal("Error leyendo los datos del fichero",
                Assert.Throws<Exception>(() => Abrir("0.5", "2", "x", "r1", "x", "3", "10")).Message);
        }

        [Fact]
        public void Resumen()
        {
            Spikes spikes = Abrir(Tres);
            Assert.Equal(3, spikes.cantResp);
            Assert.Equal(3, spikes.cantEspigasComunes);
            Assert.Equal(4, spikes.PromEspigasTotal, 4);
            Assert.Equal(1, spikes.sdEspigasTotal, 4);
            Assert.Equal(2, spikes.NoOrdenMenosEspigas);
            Assert.Equal(4, spikes.mediaPeriodoLatencia(), 4);
            Assert.Equal(1, spikes.dsPL, 4);
            Assert.Equal(25, spikes.cvPL, 4);
            Assert.Equal((1f / 3 + 1 + 0.1f) / 3, spikes.frecPromRespDeMenorPL, 4);
            // 15 ms es el intervalo más largo (respuesta 3); 1 ms el más corto, primero en la respuesta 2
            Assert.Equal(2, spikes.indRespDeMenorFrecInstantaea());
            Assert.Equal(1, spikes.indRespDeMayorFrecInstantaea());
            // duraciones sin periodo de latencia: 9, 11 y 20 ms
            Assert.Equal(3, spikes.ordenRespMasLarga);
            Assert.Equal(20, spikes.duraciónRespMasLarga, 4);
            Assert.Equal(9, spikes.duraciónRespMasCorta, 4);
            Assert.Equal(1, spikes.cantRespMasLargasQueLaPromedio);
            Assert.False(spikes.duracionPromEsLarga);
        }

        [Fact]
        public void UnaRespuesta()
        {
            Spikes spikes = Abrir(Tres);
            Assert.Equal(5, spikes.cantEspigasDeResp(3));
            Assert.Equal((0.25f + 0.5f + 0.5f + 1 + 1f / 15) / 5, spikes.frecPromDeResp(3), 4);
            Iguales(new float[] { 0.25f, 0.5f, 0.5f, 1, 1f / 15 }, spikes.arrFrecInstantanea(3));
            Assert.Equal("Respuesta No.4 no existe", Assert.Throws<Exception>(() => spikes.cantEspigasDeResp(4)).Message);
        }

        [Fact]
        public void UnOrdenDeIntervalo()
        {
            Spikes spikes = Abrir(Tres);
            Assert.Equal(5, spikes.promIntervalosDeOrdenX(2), 4);
            Assert.Equal(1, spikes.cantRespConIntervSupProm(2));
            Iguales(new float[] { 3, 10, 2 }, spikes.arrIntervalosDeUnOrden(2));
            Assert.Equal("Número de orden erróneo", Assert.Throws<Exception>(() => spikes.promIntervalosDeOrdenX(4)).Message);
        }

        [Fact]
        public void GraficasDeTodasLasRespuestas()
        {
            Spikes spikes = Abrir(Tres);
            Iguales(new float[] { 4, 3, 5 }, spikes.arrEspigasxResp);
            Iguales(new float[] { 0.2f, 1f / 3, 0.25f }, spikes.arrfrecInstantaneaPL);
            Iguales(new float[] { (0.2f + 0.5f + 1f / 3 + 0.25f) / 4, (1f / 3 + 1 + 0.1f) / 3, (0.25f + 0.5f + 0.5f + 1 + 1f / 15) / 5 },
                spikes.frecPromDTodasResp());
            Iguales(new float[] { 9, 11, 20 }, spikes.arrDuraciones);
            Iguales(new float[] { (0.2f + 1f / 3 + 0.25f) / 3, (0.5f + 1 + 0.5f) / 3, (1f / 3 + 0.1f + 0.5f) / 3 },
                spikes.arrFrecPromedioxInter);
        }

        [Fact]
        public void RespuestasConMasEspigas()
        {
            Spikes spikes = Abrir(Tres);
            int[] respuestas = spikes.arrNumOrdenRespConMasEspigasKeParm(3);
            Assert.Equal(new[] { 1, 3 }, respuestas);
            Iguales(new float[] { 9, 20 }, spikes.duraciónDeRespuestas(respuestas));
            Iguales(new float[] { 5, 7, 10, 14 }, spikes.arrXtiempo(3));
            Iguales(new float[] { 0.2f, 0.5f, 1f / 3, 0.25f }, spikes.arrYfrecInstantanea(3));
            // ninguna tiene más de 5: se usa la de menos espigas, la 2
            Assert.Empty(spikes.arrNumOrdenRespConMasEspigasKeParm(5));
            Iguales(new float[] { 3, 4, 14 }, spikes.arrXtiempo(5));
            Iguales(new float[] { 1f / 3, 1, 0.1f }, spikes.arrYfrecInstantanea(5));
        }

        [Fact]
        public void LatenciasMenoresQue()
        {
            Spikes spikes = Abrir(Tres);
            Assert.Equal(2, spikes.cantRespConPLmenoresQue(4.5f));
            Assert.Equal(1, spikes.cantRespConPLmenoresQue(4));
        }

        [Fact]
        public void QuitarIntervalosCortos()
        {
            Spikes spikes = Abrir("1.0", "2", "x", "r1", "x", "4", "5", "1", "1", "8", "r2", "x", "2", "3", "4");
            Assert.Equal(new[] { 2, 0 }, spikes.quitarIntervalosCortos(2));
            Assert.Equal(new[] { 5, 8 }, Valores(spikes, 1));
            Assert.Equal(2, spikes.cantEspigasComunes);
        }

        [Fact]
        public void QuitarActividadEspontanea()
        {
            Spikes spikes = Abrir("1.0", "2", "x", "r1", "x", "4", "3", "4", "9", "2", "r2", "x", "2", "3", "4");
            Assert.Equal(new[] { 2, 0 }, spikes.quitarActividadEspontánea(5));
            Assert.Equal(new[] { 3, 4 }, Valores(spikes, 1));
            Assert.Equal(2, spikes.cantEspigasComunes);
        }

        [Fact]
        public void RestaurarDespuesDeVaciarUnaRespuesta()
        {
            Spikes spikes = Abrir(Tres);
            SpikesMatrix copia = spikes.Backup();
            // la respuesta 1 empieza con 5 ms y queda vacía
            Assert.Equal(new[] { 4, 1, 1 }, spikes.quitarActividadEspontánea(4.5f));
            Assert.Equal(new[] { 0, 1, 1 }, spikes.quitarIntervalosCortos(2));
            Assert.Equal("Indice fuera de rango", Assert.Throws<Exception>(() => spikes.mediaPeriodoLatencia()).Message);
            spikes.Restore(copia);
            Assert.Equal(new[] { 10, 4, 6, 8 }, Valores(spikes, 1));
            Assert.Equal(new[] { 8, 4, 4, 2, 30 }, Valores(spikes, 3));
            Assert.Equal(4, spikes.mediaPeriodoLatencia(), 4);
        }
    }
}
