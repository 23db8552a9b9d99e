using LojaDeSucos;
using Xunit;

namespace LojaDeSucos.Tests
{
    public class JogoTests
    {
        [Fact]
        public void OJogoCarregaOConteudoEOTxtEAbreAJanela()
        {
            using (Game1 game = new Game1())
            {
                game.RunOneFrame();
                Assert.Equal("Juice's House", game.Window.Title);
            }
        }

        [Fact]
        public void OTxtDoJogoTemOsBlocos0a16ComOsTresTipos()
        {
            Manipulacao txt = new Manipulacao { Caminho = "txtdojogo.txt" };
            bool[] tipos = new bool[4];
            int id = 0;
            while (txt.Buscar("<<" + id + ">>", "<id>") != "ERRO")
            {
                Assert.Equal(id, System.Convert.ToInt32(txt.Buscar("<<" + id + ">>", "<id>")));
                tipos[System.Convert.ToInt32(txt.Buscar("<<" + id + ">>", "<tipo>"))] = true;
                id++;
            }
            Assert.Equal(17, id);
            Assert.True(tipos[1] && tipos[2] && tipos[3]);
        }
    }
}
