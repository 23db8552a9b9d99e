/*
 * Checks the three Ingrediente lists: ListaPedido skips ids already present, finds and removes by
 * id and clears its type flags, MinhaLista hands items back last in first out, and
 * ListaIngredientes skips repeated ids and returns null past its last zero-based position.
 */
using LojaDeSucos;
using Xunit;

namespace LojaDeSucos.Tests
{
    public class ListasTests
    {
        private static Ingrediente Ing(int id, int tipo = 1)
        {
            // Default tipo is 1; the name only follows the id, so equal ids make separate but
            // matching objects.
            return new Ingrediente(id, "ing" + id, tipo);
        }

        [Fact]
        public void OPedidoAchaERemovePorIdSemRepetir()
        {
            ListaPedido pedido = new ListaPedido();
            // repetido reuses id 4, so a size of 2 shows the third add was skipped.
            Ingrediente a = Ing(4), b = Ing(7), repetido = Ing(4), nenhum = new Ingrediente();
            pedido.AdicionaIngrediente(ref a);
            pedido.AdicionaIngrediente(ref b);
            pedido.AdicionaIngrediente(ref repetido);
            Assert.Equal(2, pedido.tamanho);
            Assert.False(pedido.EncontrarIngrediente(ref nenhum));

            // A new object with id 7, not b itself, so finding it shows the match is by id.
            Ingrediente procurado = Ing(7);
            Assert.True(pedido.EncontrarIngrediente(ref procurado));
            pedido.RemoveIngrediente(ref procurado);
            Assert.False(pedido.EncontrarIngrediente(ref procurado));
            Assert.True(pedido.EncontrarIngrediente(ref a));
        }

        [Fact]
        public void LimpaListaEsvaziaOPedidoEZeraOsTipos()
        {
            ListaPedido pedido = new ListaPedido { TemFruta = true, TemLiquido = true, TemAdicional = true };
            Ingrediente a = Ing(1), b = Ing(0, 2);
            pedido.AdicionaIngrediente(ref a);
            pedido.AdicionaIngrediente(ref b);
            pedido.LimpaLista();
            Assert.Equal(0, pedido.tamanho);
            Assert.False(pedido.EncontrarIngrediente(ref a));
            // The flags set in the initializer must all be reset by LimpaLista.
            Assert.False(pedido.TemFruta || pedido.TemLiquido || pedido.TemAdicional);
        }

        [Fact]
        public void MinhaListaTiraOUltimoQueEntrou()
        {
            MinhaLista lista = new MinhaLista();
            Ingrediente a = Ing(1), b = Ing(2), tirado = new Ingrediente();
            lista.AdicionaIngrediente(ref a);
            lista.AdicionaIngrediente(ref b);
            // b comes out before a, and the third call on the empty list returns false.
            Assert.True(lista.RemoveUltimo(ref tirado));
            Assert.Equal(2, tirado.Id);
            Assert.True(lista.RemoveUltimo(ref tirado));
            Assert.Equal(1, tirado.Id);
            Assert.False(lista.RemoveUltimo(ref tirado));
        }

        [Fact]
        public void ListaIngredientesPulaIdRepetidoEAchaPorPosicao()
        {
            ListaIngredientes todos = new ListaIngredientes();
            Ingrediente a = Ing(5), repetido = Ing(5), b = Ing(9);
            todos.AdicionaIngrediente(ref a);
            todos.AdicionaIngrediente(ref repetido);
            todos.AdicionaIngrediente(ref b);
            Assert.Equal(2, todos.tamanho);
            // Position 1 is b, id 9, because the repeated 5 never took a slot; position 2 is past
            // the end.
            int posicao = 1, depoisDoFim = 2;
            Assert.Equal(9, todos.EncontraIngrediente(ref posicao).Id);
            Assert.Null(todos.EncontraIngrediente(ref depoisDoFim));
        }
    }
}
