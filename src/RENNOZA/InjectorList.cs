/*
 * Holds ten injector strings, inj1 to inj10, as public fields with no checks. The full constructor
 * copies its ten arguments in order, and the parameterless constructor leaves all ten null.
 */
namespace RENNOZA
{
    public class InjectorList
    {
        public string inj1;
        public string inj2;
        public string inj3;
        public string inj4;
        public string inj5;
        public string inj6;
        public string inj7;
        public string inj8;
        public string inj9;
        public string inj10;

        public InjectorList()
        {
            
        }

        /// <summary>
        /// Argument n goes to field injn. Because there is no array, the number of slots is fixed
        /// at ten.
        /// </summary>
        public InjectorList(string inj1, string inj2, string inj3, string inj4, string inj5, string inj6, string inj7, string inj8, string inj9, string inj10)
        {
            this.inj1 = inj1;
            this.inj2 = inj2;
            this.inj3 = inj3;
            this.inj4 = inj4;
            this.inj5 = inj5;
            this.inj6 = inj6;
            this.inj7 = inj7;
            this.inj8 = inj8;
            this.inj9 = inj9;
            this.inj10 = inj10;
        }
    }
}
