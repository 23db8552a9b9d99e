/*
 * Ingredient list that skips entries whose Id is already stored and returns an ingredient by its
 * zero-based position.
 */
namespace LojaDeSucos
{
    class ListaIngredientes : ListaEncadeadaBase
    {
        private int contador;

        public ListaIngredientes()
        {
            contador = 0;
        }

        public void AdicionaIngrediente(ref Ingrediente x)
        {

            if (!EncontrarElemento(ref x))
                AdicionaElemento(ref x);
            // Counts every call, duplicates included, unlike tamanho.
            contador++;
        }

        public Ingrediente EncontraIngrediente(ref int x)
        {
            return RetornaElemento(ref x);
        }
    }
}
