/*
 * Keeps Ingrediente objects in a circular doubly linked list around a sentinel header node. New
 * nodes go just before the header, which makes them the tail. Searches walk right from
 * header.right until they wrap back to the header, and removal unlinks a node from both of its
 * neighbours.
 */
namespace LojaDeSucos
{
    public abstract class ListaEncadeadaBase
    {
        /// <summary>
        /// Scratch node shared by every operation and overwritten by each of them, so its value
        /// means nothing between calls.
        /// </summary>
        protected Node aux; //auxiliar
        protected Node header; //inicio da Lista
        /// <summary>
        /// Number of linked nodes, not counting the header; each add and each removal keeps it in
        /// step.
        /// </summary>
        public int tamanho;

        public ListaEncadeadaBase()
        {
            this.tamanho = 0;
            this.header = new Node();
        }

        protected void AdicionaElemento(ref Ingrediente x)
        {
            // Linking in before the header makes the node the new tail. This needs header.left to
            // be set, and on an empty list it must be the header itself.
            aux = new Node(ref x);
            aux.right = header;
            aux.left = header.left;
            header.left.right = aux;
            header.left = aux;
            tamanho++;
        }

        protected bool EncontrarElemento(ref Ingrediente x)
        {
            if (x.Id == -1)
                return false;
            else
            {
                aux = header.right;
                // Stops at the first node whose Id matches, or when the walk wraps back to the
                // header, which means not found.
                while (x.Id != aux.info.Id && aux != header)
                {
                    aux = aux.right;
                }
                if (aux == header)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// posicao is zero-based; position 0 on an empty list returns the header's info rather than
        /// null.
        /// </summary>
        protected Ingrediente RetornaElemento(ref int posicao)
        {
            aux = header.right;
            // Each step moves one node, and reaching the header early returns null. With two
            // items, posicao 1 yields the second item and posicao 2 returns null.
            for (int i = 0; i < posicao; i++)
            {
                aux = aux.right;
                if (aux == header)
                    return null;
            }
            return aux.info;
        }


        protected bool RemoverElemento(ref Ingrediente x)
        {
            aux = header.right;
            while (x.Id != aux.info.Id && aux != header)
            {
                aux = aux.right;
            }
            if (aux == header)
                return false;
            else
            {
                // Hands back the stored instance through the ref, so the caller ends up holding
                // the object that was in the list.
                x = aux.info;
                aux.left.right = aux.right;
                aux.right.left = aux.left;
                aux = null;
                tamanho--;
                return true;
            }
        }

        protected bool RemoveUltimoElemento()
        {
            // The tail is the most recently added node; header.left equal to the header means the
            // list is empty.
            aux = header.left;
            if (aux == header)
                return false;
            else
            {
                aux.left.right = aux.right;
                aux.right.left = aux.left;
                aux = null;
                tamanho--;
                return true;
            }
        }

        protected bool RemoveUltimoElemento(ref Ingrediente x)
        {
            aux = header.left;
            if (aux == header)
                return false;
            else
            {
                aux.left.right = aux.right;
                aux.right.left = aux.left;
                x = aux.info;
                aux = null;
                tamanho--;
                return true;
            }
        }
    }
}
