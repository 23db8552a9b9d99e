/*
 * Appends at the tail with no duplicate check and pops from the tail, like a stack.
 */
namespace LojaDeSucos
{
	class MinhaLista : ListaEncadeadaBase
	{
		public void AdicionaIngrediente(ref Ingrediente x)
		{
			AdicionaElemento(ref x);
		}

		public bool RemoveUltimo(ref Ingrediente x)
		{
			return RemoveUltimoElemento(ref x);
		}
	}
}
