/*
 * Runs a juice-shop game. Ingredients read from a text file form a pool. Each round draws a
 * three-part order (fruit, liquid, extra) and lays nine random ingredients on the counter, which
 * are reshuffled on a timer. The player picks three with the keys Q to C, and each pick is routed
 * into one of three blender slots. Enter scores the picks against the order, plays a bell and
 * waits before the next round starts. Update drives this through shared flags (esperaTempo,
 * novaRodada, fimDeJogo), Draw only reads the same fields, and after four scored rounds a
 * game-over screen shows the total, the play time and the total per minute.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;


namespace LojaDeSucos
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;
        /// <summary>
        /// Pool of every ingredient read from txtdojogo.txt; its size bounds the random picks and
        /// the ingredient texture indices.
        /// </summary>
        private ListaIngredientes TodosIngredientes;
        /// <summary>
        /// The current order; Enter looks up each pick in it and removes each match.
        /// </summary>
        private ListaPedido listaPedido;
        /// <summary>
        /// The player's picks this round; once its size reaches 3, keyboard picking stops and Enter
        /// can score the juice.
        /// </summary>
        private MinhaLista minhaLista;
        private Ingrediente[] ingNaTela; //armazena os 9 ingredientes que estarão na tela
        /// <summary>
        /// Running score over all rounds; each round adds its subTotal after the level multiplier.
        /// </summary>
        private int montanteTotal;
        /// <summary>
        /// Texture index chosen in Draw for the liquid slot; 0 means the ingredient's own image is
        /// used.
        /// </summary>
        private int spriteaux;


        private SpriteFont Font1;
        private Vector2 NomeSucoPos;
        private Vector2 Ing1Pos;
        private Vector2 Ing2Pos;
        private Vector2 Ing3Pos;
        private Vector2 Ing4Pos;

        private Song musicaDeFundo;
        /// <summary>
        /// Score of the last submitted juice: it starts at 9, becomes 0 when there is no liquid,
        /// loses 3 per pick not in the order, and is then multiplied by the level.
        /// </summary>
        private int subTotal = 0;
        /// <summary>
        /// Set when a submitted juice had no liquid, so the red message shows until the next round
        /// resets it.
        /// </summary>
        private bool deuErrado = false;

        string scoreText = "Pontuacao atual";
        string subtotalText = "Score do Suco";


        private Vector2 FontPos;
        private string pedido1;
        private string pedido2;
        private string pedido3;

        /// <summary>
        /// Raised when the bell wait ends; the next Update then clears the blender and starts a new
        /// order.
        /// </summary>
        private bool novaRodada = false;
        /// <summary>
        /// Counts down to the next reshuffle of the nine counter ingredients.
        /// </summary>
        private float timer = 0;
        private float timer2 = 0; //controla o tempo quando o som de campainha é tocado
        /// <summary>
        /// True while the bell wait runs; during it Update skips input and Draw is suppressed.
        /// </summary>
        private bool esperaTempo = false;

        /// <summary>
        /// Seconds between reshuffles, lowered to 1.5, 1 and 0.5 as rounds 2, 3 and 4 start.
        /// </summary>
        float tempoMudanca = 3;
        /// <summary>
        /// Refill value for timer2, so every bell wait lasts 3 seconds.
        /// </summary>
        float tempoMudanca2 = 3;

        SoundEffect campainha;
        SoundEffect errado;

        Texture2D[] ingTexturas;
        Vector2[] ingPos;//indica a posição dos ingredientes na tela

        Texture2D Fundo, FimDeJogo;

        /// <summary>
        /// Slot 1 holds the liquid and slots 0 and 2 the other picks; an Id of -1 marks a slot as
        /// empty.
        /// </summary>
        Ingrediente[] ingNoLiquidificador; //Array com 3 espaco para indicar os ingredientes presente
        /// <summary>
        /// Scratch ingredient: in LoadContent it is the record being added, and in Update the pick
        /// made this frame (Id -1 when no key was taken).
        /// </summary>
        Ingrediente ingAuxiliar;
        /// <summary>
        /// Comparing the two states catches only the press edge of a key, so holding a key down
        /// acts once.
        /// </summary>
        KeyboardState oldState, newState;

        Manipulacao Txt = new Manipulacao();//lê o txt com os ingredientes
        int contadorDeErros = 0;


        /// <summary>
        /// Rounds started so far, 1 after LoadContent; it sets nivel and, once past 4, ends the
        /// game.
        /// </summary>
        int contadorDeRodadas = 0;
        bool fimDeJogo = false;

        bool temLeite = false;
        bool temAgua = false;
        /// <summary>
        /// Index of the juice colour texture (19 to 23), chosen while the juice is scored; -1 until
        /// then.
        /// </summary>
        int liquidoDefinido = -1;

        /// <summary>
        /// Multiplier level: levels 1, 2, 3 and 4 multiply subTotal by 1, 2, 4 and 16.
        /// </summary>
        int nivel=1;
        /// <summary>
        /// Ensures the play time is recorded only once.
        /// </summary>
        bool marcouTempo = false;
        float tempoDeJogoTotal = 0;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // Asset names passed to Content.Load are resolved under this folder.
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // The back buffer is set to 800 by 600, and the hard-coded draw positions below are
            // given in that space.
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 600;
            graphics.ApplyChanges();
            minhaLista = new MinhaLista();
            FimDeJogo = Content.Load<Texture2D>("Fim de Jogo");

            // Both timers start full, so the first reshuffle comes tempoMudanca seconds after
            // loading.
            timer = tempoMudanca;
            timer2 = tempoMudanca2;
           
            ingAuxiliar = new Ingrediente();
            // Three empty, hidden slots, so Draw shows nothing in the blender before the first
            // pick.
            ingNoLiquidificador = new Ingrediente[3];
            for (int i = 0; i < 3; i++)
            {
                ingNoLiquidificador[i] = new Ingrediente();
                ingNoLiquidificador[i].mostrar = false;
            }

            Fundo = Content.Load<Texture2D>("Frente");

            Window.Title = "Juice's House";

            int ID2 = 0; //unicamente para percorrer o txt até acabar

            TodosIngredientes = new ListaIngredientes();
            Txt.Caminho = "txtdojogo.txt";//caminho do .txt
            // Records are read by consecutive numbers from 0 until Buscar returns ERRO, so a gap
            // in the numbering ends the load there; id and tipo must be integer text, or
            // Convert.ToInt32 throws.
            while (Txt.Buscar("<<" + ID2 + ">>", "<id>") != "ERRO")
            {
                string idT = Txt.Buscar("<<" + ID2 + ">>", "<id>");
                string nomeT = Txt.Buscar("<<" + ID2 + ">>", "<nome>");
                string tipoT = Txt.Buscar("<<" + ID2 + ">>", "<tipo>");
                ingAuxiliar = new Ingrediente(Convert.ToInt32(idT), nomeT, Convert.ToInt32(tipoT));

                TodosIngredientes.AdicionaIngrediente(ref ingAuxiliar);
                
                ID2++;
            }
            //FIM DA ESCOLHA DOS INGREDIENTES

            //CARREGANDO OS INGREDIENTES QUE O JOGADOR PODE ESCOLHER PARA MONTAR SEU SUCO
            
            ingTexturas = new Texture2D[TodosIngredientes.tamanho+7];
           
            
            // Must run after the pool is filled, because it loads one image per pool entry;
            // ingTexturas, sized pool plus 7, reaches index 23 (the last juice colour) only when
            // the pool holds at least 17 entries.
            montarTexturas();

            // Allocated before EspalhaIngredientes, which fills every slot.
            ingNaTela = new Ingrediente[9];
            ingPos = new Vector2[9];

            // Fills the nine counter slots; ingPos gives slot i its spot on a 3 by 3 grid whose
            // columns are 100 pixels apart and rows 70 apart, in the same reading order as the Q W
            // E / A S D / Z X C keys.
            EspalhaIngredientes();
            ingPos[0] = new Vector2(280, 5);
            ingPos[1] = new Vector2(380, 5);
            ingPos[2] = new Vector2(480, 5);
            ingPos[3] = new Vector2(280, 75);
            ingPos[4] = new Vector2(380, 75);
            ingPos[5] = new Vector2(480, 75);
            ingPos[6] = new Vector2(280, 145);
            ingPos[7] = new Vector2(380, 145);
            ingPos[8] = new Vector2(480, 145);
            
            //FIM DO CARREGAMENTO DE TEXTURAS

            Font1 = Content.Load<SpriteFont>("Courier New");
            FontPos = new Vector2(50, 10);//posiciona onde os pedidos devem aparecer


            musicaDeFundo = Content.Load<Song>("Chattering in a restaurant, sound effect[1]");
            // Starts the background sound as soon as content is loaded.
            MediaPlayer.Play(musicaDeFundo);


            campainha = Content.Load<SoundEffect>("Simple_bell_sound_effect");
            errado = Content.Load<SoundEffect>("fail-buzzer-04_converted");

            // Must exist before MontaPedido adds to it; this first order counts as round 1.
            listaPedido = new ListaPedido();
            MontaPedido();
            contadorDeRodadas++;
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// game-specific content.
        /// </summary>
        protected override void UnloadContent()
        {
           // Unload any non ContentManager content here
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        /// 
        protected override void Update(GameTime gameTime)
        {

            newState = Keyboard.GetState(); //pega o estado do teclado
            if (!fimDeJogo)
            {
                if (esperaTempo)//usar essa var para dar tempo do ouvido apreciar o som da campainha
                {
                    float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timer2 -= elapsed;
                    // Skips Draw on each waiting frame, so the screen drawn when Enter was
                    // pressed, with the counter cleared and the new scores, stays up.
                    SuppressDraw();
                    // When the wait runs out, timer2 is refilled for the next bell and novaRodada
                    // is raised; the new round is then set up on the following Update, in the else
                    // branch.
                    if (timer2 < 0)
                    {
                        esperaTempo = false;
                        timer2 = tempoMudanca2;
                        novaRodada = true;

                    }
                }
                else
                {
                    // Enter acts once per press: with three picks it scores the juice, otherwise
                    // the buzzer plays at low volume.
                    if (newState.IsKeyDown(Keys.Enter) && oldState.IsKeyDown(Keys.Enter) == false)
                    {

                        if (minhaLista.tamanho == 3)
                        {
                            campainha.Play(1f, 0f, 0f);
                            //TIRANDO OS INGREDIENTES DA TELA
                            for (int i = 0; i < 9; i++)
                            {
                                // Hides the counter so that, during the bell wait, only the
                                // blender and the scores are seen.
                                ingNaTela[i].mostrar = false;
                            }
                            //BLOCO DE VERIFICAÇÃO DO SUCO
                            Ingrediente ingRetirado = new Ingrediente();
                            // Every juice starts at 9 points before any deductions.
                            subTotal = 9;

                            //CONVERSOR DO PEDIDO
                            if (ingNoLiquidificador[0].Tipo != 2 && ingNoLiquidificador[1].Tipo != 2 && ingNoLiquidificador[2].Tipo != 2)
                            {
                                deuErrado = true;
                                subTotal -= 9;
                                while (minhaLista.RemoveUltimo(ref ingRetirado)) ;
                            }
                            else
                            {
                                // Each of the three picks is taken back off minhaLista and looked
                                // up in the order; a match is removed from the order, and a miss
                                // costs 3 points. Example: one wrong pick at level 3 gives (9 - 3)
                                // * 4 = 24.
                                for (int i = 0; i < 3; i++)
                                {
                                    minhaLista.RemoveUltimo(ref ingRetirado); //como os valores que estão na lista minhaLista referem-se ao liquidificador, então remove estes valores de lá
                                    //e então fazer a verificação com o que havia na listaPedido
                                    if (liquidoDefinido == -1)
                                    {
                                        if (ingRetirado.Id == 6 || ingRetirado.Id == 8 || ingRetirado.Id == 13) liquidoDefinido = 19;
                                        if (ingRetirado.Id == 1 || ingRetirado.Id == 2) liquidoDefinido = 20;
                                        if (ingRetirado.Id == 7 || ingRetirado.Id == 9 || ingRetirado.Id == 14) liquidoDefinido = 21;
                                        if (ingRetirado.Id == 16) liquidoDefinido = 22;
                                        if (ingRetirado.Id == 12 || ingRetirado.Id == 10) liquidoDefinido = 23;

                                        if (liquidoDefinido != -1)
                                        {
                                            ingNoLiquidificador[0].mostrar = false;
                                            ingNoLiquidificador[1].mostrar = false;
                                            ingNoLiquidificador[2].mostrar = false;

                                        }
                                        if (ingRetirado.Id == 0) temAgua = true;
                                        else if (ingRetirado.Id == 11) temLeite = true; 
                                    }
                                    if (listaPedido.EncontrarIngrediente(ref ingRetirado) == false)
                                    {
                                        contadorDeErros++;
                                        subTotal -= 3;

                                    }
                                    else
                                        listaPedido.RemoveIngrediente(ref ingRetirado);

                                }
                            }
                            // Whatever remains of the order is cleared before the next
                            // MontaPedido.
                            listaPedido.LimpaLista();
                            // Applies the level multiplier before adding to the total; for
                            // example, a perfect juice at level 4 adds 9 * 16 = 144.
                            switch (nivel)
                            {
                                case 1:
                                    
                                    montanteTotal += subTotal;
                                    break;
                                case 2:
                                    subTotal *= 2;
                                    montanteTotal += subTotal;
                                    break;
                                case 3:
                                    subTotal *= 4;
                                    montanteTotal += subTotal;
                                    break;
                                case 4:
                                    subTotal *= 16;
                                    montanteTotal += subTotal;
                                    break;
                            }
                            // Starts the bell wait; the round ends only when that wait runs out.
                            esperaTempo = true;
                        }
                        else
                        {
                            errado.Play(0.1f, 0f, 0f);
                        }
                    } //fim do if

                    // Runs once per round, on the Update after the wait: it clears the blender,
                    // the colour and the flags, draws a new order and counter, and in rounds 2 to
                    // 4 raises the level and speeds up the reshuffle.
                    if (novaRodada)
                    {
                        subTotal = 0;
                        liquidoDefinido = -1;
                        for (int i = 0; i < 3; i++)//opcional tamanho da lista
                        {
                            ingNoLiquidificador[i] = new Ingrediente();
                            ingNoLiquidificador[i].mostrar = false;
                        }

                        novaRodada = false;
                        temAgua = false;
                        temLeite = false; deuErrado = false;
                        MontaPedido();
                        EspalhaIngredientes();
                        contadorDeRodadas++;
                        if (contadorDeRodadas == 2) {
                            nivel = 2;
                            tempoMudanca = 1.5f;
                        }
                        if (contadorDeRodadas == 3)
                        {
                            nivel = 3;
                            tempoMudanca = 1f;
                        }
                        if (contadorDeRodadas == 4)
                        {
                            nivel = 4;
                            tempoMudanca = 0.5f;
                        }
                    } //fim do if

                    // The fifth round start ends the game, so four juices are scored in all.
                    if (contadorDeRodadas > 4) fimDeJogo = true;

                    //ATUALIZAR CONFORME O ELAPSED TIME
                    float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
                    // Reshuffles only ingNaTela; picks already made stay in minhaLista and in the
                    // blender.
                    timer -= elapsed;
                    if (timer < 0)
                    {
                        EspalhaIngredientes();
                        timer = tempoMudanca;
                    }
                    ////FIM BLOCO DE VERIFICAÇÃO


                    //LENDO O TECLADO
                    if (minhaLista.tamanho < 3) //ler o teclado ate o tamanho chegar a 3
                    {
                        // Reset every frame, so an Id of -1 below means no key was taken this
                        // frame.
                        ingAuxiliar = new Ingrediente();
                        // Q W E / A S D / Z X C map in reading order to counter slots 0 to 8; one
                        // key is taken per frame, so the picks never pass three.
                        if (newState.IsKeyDown(Keys.Q) && oldState.IsKeyDown(Keys.Q) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[0]);
                            ingAuxiliar = ingNaTela[0];
                            ingNaTela[0].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.W) && oldState.IsKeyDown(Keys.W) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[1]);
                            ingAuxiliar = ingNaTela[1];
                            ingNaTela[1].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.E) && oldState.IsKeyDown(Keys.E) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[2]);
                            ingAuxiliar = ingNaTela[2];
                            ingNaTela[2].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.A) && oldState.IsKeyDown(Keys.A) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[3]);
                            ingAuxiliar = ingNaTela[3];
                            ingNaTela[3].mostrar = false;                        }
                        else if (newState.IsKeyDown(Keys.S) && oldState.IsKeyDown(Keys.S) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[4]);
                            ingAuxiliar = ingNaTela[4];
                            ingNaTela[4].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.D) && oldState.IsKeyDown(Keys.D) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[5]);
                            ingAuxiliar = ingNaTela[5];
                            ingNaTela[5].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.Z) && oldState.IsKeyDown(Keys.Z) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[6]);
                            ingAuxiliar = ingNaTela[6];
                            ingNaTela[6].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.X) && oldState.IsKeyDown(Keys.X) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[7]);
                            ingAuxiliar = ingNaTela[7];
                            ingNaTela[7].mostrar = false;
                        }
                        else if (newState.IsKeyDown(Keys.C) && oldState.IsKeyDown(Keys.C) == false)
                        {
                            minhaLista.AdicionaIngrediente(ref ingNaTela[8]);
                            ingAuxiliar = ingNaTela[8];
                            ingNaTela[8].mostrar = false;
                        }


                        //o líquido vai sempre para ingNoLiquidificador[1]
                        if (ingAuxiliar.Id != -1)
                        {
                            // A liquid always replaces slot 1; other picks fill slot 0, then slot
                            // 2, and a third non-liquid goes into slot 1.
                            switch (ingAuxiliar.Tipo)
                            {
                                case 2: //líquido
                                    ingNoLiquidificador[1] = new Ingrediente(ingAuxiliar);
                                    ingNoLiquidificador[1].mostrar = true;
                                    break; 

                                default:
                                    if (ingNoLiquidificador[0].Id == -1)
                                    {
                                        ingNoLiquidificador[0] = new Ingrediente(ingAuxiliar);
                                        ingNoLiquidificador[0].mostrar = true;
                                    }
                                    else if (ingNoLiquidificador[2].Id == -1)
                                    {
                                        ingNoLiquidificador[2] = new Ingrediente(ingAuxiliar);
                                        ingNoLiquidificador[2].mostrar = true;
                                    }
                                    else
                                    {
                                        ingNoLiquidificador[1] = new Ingrediente(ingAuxiliar);
                                        ingNoLiquidificador[1].mostrar = true;
                                    }
                                    break;
                            }


                        }

                    } // fim do if do tamanho da lista

                }
            }
            if (fimDeJogo)
            {
                // The play time is taken only once, in the Update that ends the game, before its
                // game-over screen is drawn.
                if (marcouTempo == false)
                {
                    // Total game time includes everything since the game started, loading
                    // included.
                    tempoDeJogoTotal = (float)(gameTime.TotalGameTime.TotalMinutes);
                    marcouTempo = true;
                }
            }

            oldState = newState;  // seta o estado anterior do teclado para outro momento pudermos comparar
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.DarkViolet);

            // Begin with default settings draws sprites in call order, so the layer depth
            // arguments have no effect and later calls cover earlier ones.
            spriteBatch.Begin();
            if (!fimDeJogo)
            {
                Vector2 textsize1 = Font1.MeasureString(pedido1) / 2;
                Vector2 textsize2 = Font1.MeasureString(pedido2) / 2;
                Vector2 textsize3 = Font1.MeasureString(pedido3) / 2;


                spriteBatch.Draw(Fundo, Vector2.Zero, null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1f);

                //DESENHANDO OS INGREDIENTES NO AUTO-MATIC-MIX-MAX 3000
                for (int i = 0; i < 9; i++) //desenhando os ingredientes caidos na mesa
                {
                    // Hidden slots are picks already taken, or a counter cleared at Enter; an
                    // ingredient's Id is used directly as its texture index.
                    if (ingNaTela[i].mostrar == true)
                        spriteBatch.Draw(ingTexturas[ingNaTela[i].Id], ingPos[i], Color.White);
                }

                // In slot 1, water and milk are drawn with the liquid textures 17 and 18, and any
                // other item with its own image.
                if (ingNoLiquidificador[1].mostrar == true)
                {
                    spriteaux = 0;
                    if (ingNoLiquidificador[1].Id == 0) spriteaux = 17;//tem agua
                    if (ingNoLiquidificador[1].Id == 11) spriteaux = 18;//tem leite
                    if (spriteaux != 0)
                        spriteBatch.Draw(ingTexturas[spriteaux], new Vector2(330, 350), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                    else
                        spriteBatch.Draw(ingTexturas[ingNoLiquidificador[1].Id], new Vector2(330, 350), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);

                }
                if (ingNoLiquidificador[2].mostrar == true)
                    spriteBatch.Draw(ingTexturas[ingNoLiquidificador[2].Id], new Vector2(350, 370), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0);
                if (ingNoLiquidificador[0].mostrar == true)
                    spriteBatch.Draw(ingTexturas[ingNoLiquidificador[0].Id], new Vector2(380, 420), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);

                // Once scored, the juice colour covers the liquid position; if no colour was
                // chosen, the water or milk flags set during scoring draw the plain liquid
                // instead.
                if (liquidoDefinido != -1)//pintar a cor do suco
                    spriteBatch.Draw(ingTexturas[liquidoDefinido], new Vector2(330, 350), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                else
                {
                    if (temLeite == true)
                        spriteBatch.Draw(ingTexturas[18], new Vector2(330, 350), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                    else if (temAgua == true)
                        spriteBatch.Draw(ingTexturas[17], new Vector2(330, 350), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                }
                if (deuErrado == true)
                    spriteBatch.DrawString(Font1, "Nao foi possivel bater o suco (sem liquido)", new Vector2(50, 230), Color.Red, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);


                // The three order lines (fruit, liquid, extra) are drawn tilted by 12 degrees.
                spriteBatch.DrawString(Font1, pedido1, new Vector2(60, 85), Color.Black, MathHelper.ToRadians(-12), Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, pedido2, new Vector2(60, 115), Color.Black, MathHelper.ToRadians(-12), Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, pedido3, new Vector2(60, 145), Color.Black, MathHelper.ToRadians(-12), Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, scoreText, new Vector2(600, 110), Color.Black, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, Convert.ToString(montanteTotal), new Vector2(670, 140), Color.Red, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, subtotalText, new Vector2(600, 20), Color.Black, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, Convert.ToString(subTotal), new Vector2(650, 50), Color.Red, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);

            }
            else {
                // Game-over screen: the total shown as a price, the play time in minutes, and the
                // total divided by the minutes, for example 288 points over 4 minutes shows 72.
                spriteBatch.Draw(FimDeJogo, Vector2.Zero, Color.Wheat);
                spriteBatch.DrawString(Font1, "R$ "+Convert.ToString(montanteTotal)+",00", new Vector2(350, 400), Color.Black, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, "Tempo de jogo: "+Convert.ToString(Math.Round(tempoDeJogoTotal,2))+" minutos", new Vector2(200, 450), Color.Black, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Font1, "Score Final: "+Convert.ToString(Math.Round(montanteTotal/tempoDeJogoTotal))+" pontos", new Vector2(200, 500), Color.Black, 0, Vector2.Zero, 1, SpriteEffects.None, 0.5f);
            }
            spriteBatch.End();

            base.Draw(gameTime);
        }

        /// <summary>
        /// Draws random pool entries until the order holds one fruit (tipo 1), one liquid (2) and
        /// one extra (3); the first entry of each type is kept and its name goes to pedido1,
        /// pedido2 or pedido3. If the pool lacks any of the three types, the loop never ends.
        /// </summary>
        public void MontaPedido()
        {

            Random r = new Random();

            do
            {
                //Sorteando um ingrediente do meu banco TodosIngredientes
                int aux = r.Next(0, TodosIngredientes.tamanho);

                Ingrediente nova = new Ingrediente(TodosIngredientes.EncontraIngrediente(ref aux));

                switch (nova.Tipo)
                {
                    //FRUTAS
                    case 1:
                        if (listaPedido.TemFruta == false)
                        {
                            listaPedido.AdicionaIngrediente(ref nova);
                            listaPedido.TemFruta = true;
                            pedido1 = nova.Nome;
                        }
                        break;
                    //LIQUIDOS
                    case 2:
                        if (listaPedido.TemLiquido == false)
                        {
                            listaPedido.AdicionaIngrediente(ref nova);
                            listaPedido.TemLiquido = true;
                            pedido2 = nova.Nome;
                        }
                        break;
                    //ADICIONAIS
                    case 3:
                        if (listaPedido.TemAdicional == false)
                        {
                            listaPedido.AdicionaIngrediente(ref nova);
                            listaPedido.TemAdicional = true;
                            pedido3 = nova.Nome;
                        }
                        break;
                    default:
                        break;
                }
            } while (!((listaPedido.TemAdicional) && (listaPedido.TemFruta) && (listaPedido.TemLiquido)));
        }//Fim MontaPedido

        /// <summary>
        /// Replaces all nine counter slots with fresh, visible copies of random pool entries;
        /// repeats are possible.
        /// </summary>
        public void EspalhaIngredientes()
        {
            Random r = new Random();
            for (int i = 0; i < 9; i++)
            {
                int aux = r.Next(TodosIngredientes.tamanho);
                ingNaTela[i] = new Ingrediente(TodosIngredientes.EncontraIngrediente(ref aux));
                ingNaTela[i].mostrar = true;
            }
        } //fim EspalhaIngredientes

        /// <summary>
        /// Ingredient images are content assets named by their index, so ingredient ids double as
        /// texture indices; 17 and 18 hold plain water and milk, and 19 to 23 the juice colours
        /// chosen in Update.
        /// </summary>
        public void montarTexturas()
        {
            for (int i = 0; i < TodosIngredientes.tamanho; i++)
            {
                ingTexturas[i] = Content.Load<Texture2D>(Convert.ToString(i));
            }
            //CARREGANDO TEXTURAS DE LIQUIDOS NOVOS
            ingTexturas[17] = Content.Load<Texture2D>("agua");
            ingTexturas[18] = Content.Load<Texture2D>("leite");

            ingTexturas[19] = Content.Load<Texture2D>("verde");
            ingTexturas[20] = Content.Load<Texture2D>("amarelo");
            ingTexturas[21] = Content.Load<Texture2D>("laranja");
            ingTexturas[22] = Content.Load<Texture2D>("roxo");
            ingTexturas[23] = Content.Load<Texture2D>("vermelho");
        } //fim montarTexturas
    }

}
