/*
 * Tests Game1 by stepping frames by hand: a nested subclass feeds chosen keys and a growing clock
 * into Update and Draw, then reads private Game1 fields by reflection to check round and
 * end-of-game state. A separate test walks the numbered blocks of the game's text file.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LojaDeSucos;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace LojaDeSucos.Tests
{
    public class JogoTests
    {
        // Runs Update and then Draw, as a frame of the game does, with the keys given held down and
        // the game clock moved on by the seconds given.
        private class JogoDeTeste : Game1
        {
            private TimeSpan total;

            public void Quadro(double segundos, params Keys[] teclas)
            {
                // Each call replaces the whole private key list of Keyboard, so keys from an
                // earlier call are not carried over.
                typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new List<Keys>(teclas));
                // Total time grows across calls: three calls of 0.1 give 0.3 s total, with 0.1 s
                // elapsed each time.
                total += TimeSpan.FromSeconds(segundos);
                GameTime tempo = new GameTime(total, TimeSpan.FromSeconds(segundos));
                Update(tempo);
                Draw(tempo);
            }

            public T Campo<T>(string nome)
            {
                // A wrong name makes GetField return null and GetValue throw; a wrong T fails at
                // the cast.
                return (T)typeof(Game1).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }
        }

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
        public void DuasTeclasNoMesmoQuadroComDoisJaEscolhidosNaoTravamARodada()
        {
            using (JogoDeTeste jogo = new JogoDeTeste())
            {
                jogo.RunOneFrame();
                jogo.Quadro(0.1, Keys.Q);
                jogo.Quadro(0.1, Keys.W);
                // E and A come in one frame after two picks; Enter must still reach the waiting
                // state.
                jogo.Quadro(0.1, Keys.E, Keys.A);
                jogo.Quadro(0.1, Keys.Enter);
                Assert.True(jogo.Campo<bool>("esperaTempo"));
            }
        }

        [Fact]
        public void OQuadroQueEncerraOJogoJaTemOTempoDeJogo()
        {
            using (JogoDeTeste jogo = new JogoDeTeste())
            {
                jogo.RunOneFrame();
                // Each round picks Q, W and E, confirms with Enter, then lets 3.1 s pass in one
                // frame.
                for (int rodada = 1; rodada <= 4; rodada++)
                {
                    jogo.Quadro(0.1, Keys.Q);
                    jogo.Quadro(0.1, Keys.W);
                    jogo.Quadro(0.1, Keys.E);
                    jogo.Quadro(0.1, Keys.Enter);
                    jogo.Quadro(3.1);
                }
                jogo.Quadro(0.1);
                Assert.True(jogo.Campo<bool>("fimDeJogo"));
                Assert.True(jogo.Campo<float>("tempoDeJogoTotal") > 0);
            }
        }

        [Fact]
        public void OTxtDoJogoTemOsBlocos0a16ComOsTresTipos()
        {
            Manipulacao txt = new Manipulacao { Caminho = "txtdojogo.txt" };
            bool[] tipos = new bool[4];
            int id = 0;
            // Ids are probed from 0 until "ERRO", so reaching 17 means blocks 0 to 16 have no gap;
            // a type above 3 would throw on the tipos index.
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
