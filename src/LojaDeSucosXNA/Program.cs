namespace LojaDeSucosXNA
{
#if WINDOWS || XBOX
    static class Program 
    {

        static void Main(string[] args) 
        {
            using (LojaDeSucos.Game1 game = new LojaDeSucos.Game1())
            {
                game.Run();
            }
        }
    }
#endif
}
