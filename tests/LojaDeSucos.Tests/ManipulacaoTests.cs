/*
 * Checks that Buscar returns "ERRO" for a missing block and the value of a found field, and that
 * Salvar then overwrites only that value in the file.
 */
using System.IO;
using LojaDeSucos;
using Xunit;

namespace LojaDeSucos.Tests
{
    public class ManipulacaoTests
    {
        [Fact]
        public void BuscarESalvarTrocamOCampoAchado()
        {
            Manipulacao txt = new Manipulacao { Caminho = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) };
            txt.Criar();
            Assert.Equal(0, new FileInfo(txt.Caminho).Length);
            File.WriteAllText(txt.Caminho, "<<0>>\n<nome>Uva<<fim>>\n<<1>>\n<nome>Kiwi<<fim>>\n");

            Assert.Equal("ERRO", txt.Buscar("<<2>>", "<nome>"));
            Assert.Equal("Kiwi", txt.Buscar("<<1>>", "<nome>"));
            // Salvar takes no location; it writes over the field the previous Buscar found.
            txt.Salvar("Manga");
            Assert.Equal("<<0>>\n<nome>Uva<<fim>>\n<<1>>\n<nome>Manga<<fim>>\n", File.ReadAllText(txt.Caminho));
            File.Delete(txt.Caminho);
        }
    }
}
