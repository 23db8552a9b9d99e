/*
 * Order list holding each ingredient Id once, with fruit, liquid and extra flags that are cleared
 * together with the items.
 */
namespace LojaDeSucos
{
    public class ListaPedido : ListaEncadeadaBase
    {
        public bool TemFruta = false;
        public bool TemLiquido = false;
        public bool TemAdicional = false;

        public ListaPedido()
        {
            TemAdicional = false;
            TemLiquido = false;
            TemFruta = false;
        }

        public void AdicionaIngrediente(ref Ingrediente x)
        {
            if (!EncontrarElemento(ref x))
            {
				AdicionaElemento(ref x);
			}
        }

        public void RemoveIngrediente(ref Ingrediente x)
        {
            // The removal result is discarded, so an absent Id is ignored without any signal.
            RemoverElemento(ref x);
        }

        public bool EncontrarIngrediente(ref Ingrediente x)
        {
            return EncontrarElemento(ref x);
        }

        public void LimpaLista()
        {
            // Pops the tail until RemoveUltimoElemento reports an empty list.
            while (RemoveUltimoElemento())
            {

            }
            TemAdicional = false;
            TemFruta = false;
            TemLiquido = false;
        }
    }
}
