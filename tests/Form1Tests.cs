using System;
using Xunit;

namespace SpikesIxvaTec.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void AbrirDesdeLaVentanaMuestraElResumen()
        {
            String fichero = SpikesTests.Fichero(SpikesTests.Tres);
            using (Form1 form = new Form1())
            {
                form.AbrirFichero(fichero);
                Assert.Contains(fichero, form.Text);
                String resumen = form.Controls.Find("txtResumen", true)[0].Text;
                Assert.Contains("Cantidad de respuestas: 3", resumen);
                Assert.Contains("Media del periodo de latencia (ms): 4", resumen);
                Assert.Contains("Respuesta más larga: 3", resumen);
                Assert.Contains("Valores del fichero: 10 4 6 8", form.Controls.Find("txtRespuesta", true)[0].Text);
            }
        }
    }
}
