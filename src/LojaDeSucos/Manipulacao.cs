/*
 * Reads and rewrites one text file at Caminho, treating the text between two marker strings and
 * "<<fim>>" as an editable section. Buscar reads the whole file, locates the section and remembers
 * its text and offset. Salvar rereads the file and swaps that span for new text, so Caminho must
 * be set and Buscar must succeed before Salvar is called.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace LojaDeSucos
{
    public class Manipulacao
    {
        private StreamReader ObjetoLeitor;
        private string caminho;
        public string Caminho { get => caminho; set => caminho = value; }

        public void Criar()
        {
            // Creates the file empty, replacing any existing contents, and disposes the writer at
            // once so the file is not left open.
            File.CreateText(caminho).Dispose();
        }

        private void Abrir()
        {
            ObjetoLeitor = File.OpenText(caminho);
        }
        private void Fechar()
        {
            // The reader lives only for one Txt_Completo call, which opens it, reads to the end
            // and closes it.
            ObjetoLeitor.Close();
        }
        private string fim = "<<fim>>";
        private string ArtigoEmManipulacao;
        private int LocalDoArtigo;
        /// <summary>
        /// Returns the text after segundoIndicador (searched after primeiroIndicador) up to
        /// "&lt;&lt;fim&gt;&gt;", and records its position for Salvar. A missing marker, or no
        /// "&lt;&lt;fim&gt;&gt;" after them, yields "ERRO".
        /// </summary>
        public string Buscar(string primeiroIndicador, string segundoIndicador)
        {
            string Texto = Txt_Completo();
            if (Texto.IndexOf(primeiroIndicador) == -1)
            {
                return "ERRO";
            }
            // Example: in "A: x B: y<<fim>>" with markers "A:" and "B:", indice is 2, indice2 is
            // 5, the section is " y" and LocalDoArtigo is 7.
            int indice = Texto.IndexOf(primeiroIndicador) + primeiroIndicador.Length;
            string SubStringP = Texto.Substring(indice);
            if (SubStringP.IndexOf(segundoIndicador) == -1)
            {
                return "ERRO";
            }
            int indice2 = SubStringP.IndexOf(segundoIndicador) + segundoIndicador.Length;
            string SubString = SubStringP.Substring(indice2);
            int indice3 = SubString.IndexOf(fim);
            if (indice3 == -1)
            {
                return "ERRO";
            }
            ArtigoEmManipulacao = SubString.Substring(0, indice3);
            LocalDoArtigo = indice + indice2;
            return (ArtigoEmManipulacao);
        }

        private void Inserir(string texto)
        {
            File.WriteAllText(caminho, texto);
        }

        private string Txt_Completo()
        {
            Abrir();
            string Texto = ObjetoLeitor.ReadToEnd();
            Fechar();
            return Texto;
        }

        public void Salvar(string TextoAlterado)
        {
            string Texto = Txt_Completo();
            // Uses the offset and length from the last Buscar, so the text before the section and
            // the section itself must not have changed in between.
            string Resto = Texto.Remove(LocalDoArtigo, ArtigoEmManipulacao.Length);
            string Tudo = Resto.Insert(LocalDoArtigo, TextoAlterado);
            Inserir(Tudo);
        }
    }
}
