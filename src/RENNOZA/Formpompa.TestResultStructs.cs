/*
 * Declares two value types nested in the Formpompa form that hold test results as text. DATITEST
 * keeps one flat set of string fields for every test slot across five groups, and risultati_test
 * carries the same four pieces of data for a single test.
 */
using System.Windows.Forms;
using System.Timers;
using System.Drawing.Printing;
using System.Media;
using System.IO.Ports;
using Dundas.Gauges.WinControl;
using Dundas.Charting.WinControl;
using CryptoLib;


namespace RENNOZA
{
    public partial class Formpompa : System.Windows.Forms.Form
    {

        /********************** DICHIARAZIONE STRUTTURE ***********************/
        /***************************************************************/
        public struct DATITEST
        {
            /// <summary>
            /// Each slot is the four fields that share a prefix and number: name, nominal values,
            /// measured values and outcome. This group has two slots. In a new DATITEST every field
            /// is null until assigned.
            /// </summary>
            public string bassoregime1_testname, bassoregime2_testname;
            public string bassoregime1_nominalvalues, bassoregime2_nominalvalues;
            public string bassoregime1_testvalues, bassoregime2_testvalues;
            public string bassoregime1_esito, bassoregime2_esito;

            /// <summary>
            /// Four slots, numbered 1 to 4, built the same way.
            /// </summary>
            public string efficienza1_testname, efficienza2_testname, efficienza3_testname, efficienza4_testname;
            public string efficienza1_nominalvalues, efficienza2_nominalvalues, efficienza3_nominalvalues, efficienza4_nominalvalues;
            public string efficienza1_testvalues, efficienza2_testvalues, efficienza3_testvalues, efficienza4_testvalues;
            public string efficienza1_esito, efficienza2_esito, efficienza3_esito, efficienza4_esito;

            /// <summary>
            /// Five slots, the largest group in the struct.
            /// </summary>
            public string regolatore1_testname, regolatore2_testname, regolatore3_testname, regolatore4_testname, regolatore5_testname;
            public string regolatore1_nominalvalues, regolatore2_nominalvalues, regolatore3_nominalvalues, regolatore4_nominalvalues, regolatore5_nominalvalues;
            public string regolatore1_testvalues, regolatore2_testvalues, regolatore3_testvalues, regolatore4_testvalues, regolatore5_testvalues;
            public string regolatore1_esito, regolatore2_esito, regolatore3_esito, regolatore4_esito, regolatore5_esito;

            /// <summary>
            /// One slot only, so there is no second set of tenuta fields.
            /// </summary>
            public string tenuta1_testname;
            public string tenuta1_nominalvalues;
            public string tenuta1_testvalues;
            public string tenuta1_esito;

            /// <summary>
            /// Four slots, numbered 1 to 4.
            /// </summary>
            public string denso1_testname, denso2_testname, denso3_testname, denso4_testname;
            public string denso1_nominalvalues, denso2_nominalvalues, denso3_nominalvalues, denso4_nominalvalues;
            public string denso1_testvalues, denso2_testvalues, denso3_testvalues, denso4_testvalues;
            public string denso1_esito, denso2_esito, denso3_esito, denso4_esito;
        }

        /// <summary>
        /// One test result with the same four parts as a DATITEST slot, so a single slot can be
        /// passed around on its own.
        /// </summary>
        public struct risultati_test
        {
            public string nome;
            public string nominale;
            public string valore;
            public string esito;
        }
    }
}
