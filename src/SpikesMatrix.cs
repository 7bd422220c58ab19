/*
 * Stores the integer intervals of each response as a jagged table: one ArrayList per response,
 * with the response count fixed by the constructor and each list grown by appends or shrunk by
 * removals. Every read and write goes through the bounds-checked indexer or cantIntervalos, which
 * throw on bad indices.
 */
using System;
using System.Collections;

namespace SpikesIxvaTec
{
    class SpikesMatrix
    {
        /// <summary>
        /// The array length never changes after construction; only the inner lists change size.
        /// </summary>
        private ArrayList[] matrix;

        public SpikesMatrix(int cantEst)
        {
            matrix = new ArrayList[cantEst];
            for (int i = 0; i < matrix.Length; i++)
                matrix[i] = new ArrayList();
        }
        /// <summary>
        /// Appends at the end, so each interval's position follows the order in which it was added.
        /// </summary>
        public void AñadeIntervalo(int indiceRespuesta, int valor)
        {
           matrix[indiceRespuesta].Add(valor);
        }
        /// <summary>
        /// RemoveAt shifts the later intervals down one place, so a caller walking by index must
        /// not advance after a removal.
        /// </summary>
        public void EliminaIntervalo(int indiceRespuesta, int indiceIntervalo)
        {
            matrix[indiceRespuesta].RemoveAt(indiceIntervalo);
        }
        public void BorrarTodo()
        {
            foreach (ArrayList a in matrix)
                a.Clear();
        }
        public int this[int estimulo, int intervalo]
        {
            get 
            {
                if (!(estimulo >= 0  &&  estimulo < cantEstímulos  &&  intervalo >= 0)  ||  !(intervalo < cantIntervalos(estimulo)))
                    throw new Exception("Indice fuera de rango");
                // Unboxes the stored value; AñadeIntervalo only ever adds int values.
                return (int)matrix[estimulo][intervalo];
            }
            set
            {
                if (!(estimulo >= 0 && estimulo < cantEstímulos && intervalo >= 0) || !(intervalo < cantIntervalos(estimulo)))
                    throw new Exception("Indice fuera de rango");
                matrix[estimulo][intervalo] = value; 
            }
        }
        public int Length
        {
            get
            {
                int tamaño = 0;
                foreach (ArrayList a in matrix)
                    tamaño += a.Count;
                return tamaño;
            }
        }
        public int cantEstímulos
        {
            get
            {
                return matrix.Length;
            }
        }
        public int GetLength(int dim)
        {
            if (dim == 0)
                return matrix.Length;
            // The lists differ in length, so only dimension 0 has a single size.
            throw new Exception("La matriz de datos no es rectangular...");
        }
        public int cantIntervalos(int indiceDeLaRespuesta)
        {
            // The message shows the 1-based number: index 4 is reported as "No.5".
            if (indiceDeLaRespuesta < 0  ||  !(indiceDeLaRespuesta < cantEstímulos))
               throw new Exception(String.Format("Respuesta No.{0} no existe",(indiceDeLaRespuesta+1)));

            return matrix[indiceDeLaRespuesta].Count;
        }
    }
}
