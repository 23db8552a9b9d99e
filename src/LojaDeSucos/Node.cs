/*
 * Holds one ingredient copy between left and right links; the parameterless constructor links a
 * node to itself.
 */
using Microsoft.Xna.Framework;

namespace LojaDeSucos
{
     public class Node
    {
        public Node left;
        public Node right;
        public Ingrediente info;

        public Node()
        {
            info = new Ingrediente();
            right = this;
            left = this;
        }

        public Node(ref Ingrediente x)
        {
            info = new Ingrediente(x);
        }
    }
}
