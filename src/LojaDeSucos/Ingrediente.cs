namespace LojaDeSucos
{
    public class Ingrediente 
    {
        private int id;
        public int Id
        {
            get { return id; }
        }

        private string nome;
        public string Nome
        {
            get { return nome; }
        }

        //tipo não pode ser imprimido diretamente, deve ser traduzido
        private int tipo;
        public int Tipo
        {
            get { return tipo; }
        }
        public Microsoft.Xna.Framework.Vector2 position;
        public bool mostrar;
        //nao usar, classe necessaria para que o nome apareça na caixa de listagem
        public Ingrediente()
        {
            // The id -1 and name "Header" mark the list-box heading rather than a real ingredient.
            id = -1;
            nome = "Header";
            tipo = 0;
        }

        public Ingrediente(int id, string nome, int tipo)
        {
            this.id = id;
            this.nome = nome;
            this.tipo = tipo;
            this.mostrar = false;
            this.position.Y = 0;
        }
        /// <summary>
        /// Copies only id, name and type; the copy's position stays zero and mostrar stays false.
        /// </summary>
        public Ingrediente(Ingrediente ing)
        {
            this.nome = ing.Nome;
            this.tipo = ing.Tipo;
            this.id = ing.id;
        }

    }
}
