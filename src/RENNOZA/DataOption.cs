/*
 * Holds one option record: an ID_options key, nine option id strings (id_C4I, then id_opt2 to
 * id_opt9) and nine expiry DateTime values that pair with them by position. It is a plain holder
 * with public fields and no checks, filled either by the full constructor or by assigning fields
 * after the parameterless one.
 */
using System;

namespace RENNOZA
{
    public class DataOption
    {
        /// <summary>
        /// ID_options is filled from the constructor parameter named id, not from a parameter of
        /// its own name.
        /// </summary>
        public string ID_options;
        public string id_C4I;
        public string id_opt2;
        public string id_opt3;
        public string id_opt4;
        public string id_opt5;
        public string id_opt6;
        public string id_opt7;
        public string id_opt8;
        public string id_opt9;
        /// <summary>
        /// DataExpC4I through DataExpOpt9 line up one-to-one with id_C4I through id_opt9.
        /// </summary>
        public DateTime DataExpC4I;
        public DateTime DataExpOpt2;
        public DateTime DataExpOpt3;
        public DateTime DataExpOpt4;
        public DateTime DataExpOpt5;
        public DateTime DataExpOpt6;
        public DateTime DataExpOpt7;
        public DateTime DataExpOpt8;
        public DateTime DataExpOpt9;

        /// <summary>
        /// All ten strings come before all nine dates, so each id and its date sit nine positions
        /// apart: id_C4I is argument 2 and DataExpC4I is argument 11.
        /// </summary>
        public DataOption(string id, string id_C4I, string id_opt2, string id_opt3, string id_opt4, string id_opt5, string id_opt6, string id_opt7, string id_opt8, string id_opt9, DateTime DataExpC4I, DateTime DataExpOpt2, DateTime DataExpOpt3, DateTime DataExpOpt4, DateTime DataExpOpt5, DateTime DataExpOpt6, DateTime DataExpOpt7, DateTime DataExpOpt8, DateTime DataExpOpt9)
        {
            this.ID_options = id;
            this.id_C4I = id_C4I;
            this.id_opt2 = id_opt2;
            this.id_opt3 = id_opt3;
            this.id_opt4 = id_opt4;
            this.id_opt5 = id_opt5;
            this.id_opt6 = id_opt6;
            this.id_opt7 = id_opt7;
            this.id_opt8 = id_opt8;
            this.id_opt9 = id_opt9;
            this.DataExpC4I = DataExpC4I;
            this.DataExpOpt2 = DataExpOpt2;
            this.DataExpOpt3 = DataExpOpt3;
            this.DataExpOpt4 = DataExpOpt4;
            this.DataExpOpt5 = DataExpOpt5;
            this.DataExpOpt6 = DataExpOpt6;
            this.DataExpOpt7 = DataExpOpt7;
            this.DataExpOpt8 = DataExpOpt8;
            this.DataExpOpt9 = DataExpOpt9;
        }

        /// <summary>
        /// Leaves ID_options and every option id null, and every date at DateTime.MinValue.
        /// </summary>
        public DataOption() { }
    }
}
