/*
 * Converts between a hexadecimal code and nine stored numbers per index: a mode M, a value AC and
 * eight offsets OFF1 to OFF8, all kept in the shared datic2i array. CODIFICA_DELPHI and
 * CODIFICA_DELPHI2 add deltas to the stored offsets, and CODIFICA_C2I sets them outright. Each
 * encoder clamps the offsets to the MIN_O/MAX_O limits, divides every value by a fixed step,
 * rounds it with ia and adds a bias. It then packs the results as fixed-width binary fields,
 * regroups them into seven bytes in hex and prefixes a checksum byte. CALCOLADATI unpacks a code,
 * asks CONTROLLA_CHECK to validate it, then removes the biases and steps to refill datic2i. The
 * delta encoders build on whatever datic2i[inj] already holds, such as values CALCOLADATI stored,
 * and each call writes its clamped offsets back, so repeated calls accumulate.
 */
using System;

namespace RENNOZA
{
    /// <summary>
    /// Holds the per-index working state (datic2i, datitest, NEWCODE) together with the clamp
    /// limits and scaling flags. The encode and decode methods read and write that state. Both the
    /// field widths and biases used when encoding and those used when decoding are written out
    /// separately in each method, so a change to one layout has to be copied into every encoder and
    /// into CALCOLADATI.
    /// </summary>
    public class cod_delphi
    {

        /// <summary>
        /// One decoded or to-be-encoded record. CALCOLADATI fills it from a code, and the encoders
        /// read it and overwrite the offsets. Each value is stored in real units, meaning the
        /// packed field minus its bias, times its step.
        /// </summary>
        public struct DATIC2I
        {
            /// <summary>
            /// Mode number. It picks the leading letter in every encoder's switch and chooses which
            /// checksum branch runs. Only 0 and 1 produce a checksum byte. Values outside 0 to 7
            /// leave the leading letter empty.
            /// </summary>
            public int M;

            /// <summary>
            /// Encoded with a step of 0.32 and a bias of 16 into a 5-bit field. The two delta
            /// encoders use it unchanged, and CODIFICA_C2I ignores it in favour of its time
            /// argument.
            /// </summary>
            public float AC;
            /// <summary>
            /// The offsets are grouped in pairs for the scaling flags: OFF1 and OFF2 use flag 1,
            /// OFF3 and OFF4 use flag 2, OFF5 and OFF6 use flag 3, and OFF7 and OFF8 use flag 4.
            /// CODIFICA_DELPHI also adds one delta to both members of a pair.
            /// </summary>
            public float OFF1;
            public float OFF2;
            public float OFF3;
            public float OFF4;
            public float OFF5;
            public float OFF6;
            public float OFF7;
            public float OFF8;
        }

        /// <summary>
        /// Plain string record, one per index in datitest. No method in this class reads or writes
        /// these fields.
        /// </summary>
        public struct DATITEST
        {
            /// <summary>
            /// Each named test below uses the same four strings: a test name, its nominal values,
            /// the measured test values and an esito text.
            /// </summary>
            public string ricircolo_testname;
	        public string ricircolo_nominalvalues;
	        public string ricircolo_testvalues;
	        public string ricircolo_esito;

            public string preinjection_testname;
            public string preinjection_nominalvalues;
            public string preinjection_testvalues;
            public string preinjection_esito;

            public string preinjection2_testname;
            public string preinjection2_nominalvalues;
            public string preinjection2_testvalues;
            public string preinjection2_esito;

            public string lowspeed_testname;
            public string lowspeed_nominalvalues;
            public string lowspeed_testvalues;
            public string lowspeed_esito;
            
            public string lowspeed2_testname;
            public string lowspeed2_nominalvalues;
            public string lowspeed2_testvalues;
            public string lowspeed2_esito;
    
            public string mediumvalue_testname;
	        public string mediumvalue_nominalvalues;
	        public string mediumvalue_testvalues;
	        public string mediumvalue_esito;

            public string maxvalue_testname;
	        public string maxvalue_nominalvalues;
	        public string maxvalue_testvalues;
	        public string maxvalue_esito;

	        /// <summary>
	        /// Four numbered slots t1 to t4, each with good, original, measured and esito text.
	        /// </summary>
	        public string t1_goodvalues;
	        public string t2_goodvalues;
	        public string t3_goodvalues;
	        public string t4_goodvalues;

	        public string t1_original;
	        public string t2_original;
	        public string t3_original;
	        public string t4_original;
	        
	        public string t1_values;
	        public string t2_values;
	        public string t3_values;
	        public string t4_values;

	        public string t1_esito;
	        public string t2_esito;
	        public string t3_esito;
	        public string t4_esito;

            /// <summary>
            /// Name text plus the old and new code strings for the same index.
            /// </summary>
            public string inj_name;
	        public string inj_oldcode;
	        public string inj_newcode;
            
        }

        /// <summary>
        /// Loads the clamp limits, sets every scaling flag and allocates seven entries in each
        /// per-index array. Any inj or iniettore argument must therefore be between 0 and 6, or the
        /// array access throws.
        /// </summary>
        public cod_delphi()
        {
            // The limits come from NumericConstants by index. Several of them share a lookup:
            // MIN_O1, MIN_O3 and MIN_O5 through MIN_O8 all use index 0. MAX_O1 equals MAX_O3,
            // MAX_O5 equals MAX_O7, and MAX_O6 equals MAX_O8.
            MIN_O1 = NumericConstants.GetFloat(0);
            MAX_O1 = NumericConstants.GetFloat(1);
            MIN_O2 = NumericConstants.GetFloat(2);
            MAX_O2 = NumericConstants.GetFloat(3);
            MIN_O3 = NumericConstants.GetFloat(0);
            MAX_O3 = NumericConstants.GetFloat(1);
            MIN_O4 = NumericConstants.GetFloat(4);
            MAX_O4 = NumericConstants.GetFloat(5);
            MIN_O5 = NumericConstants.GetFloat(0);
            MAX_O5 = NumericConstants.GetFloat(6);
            MIN_O6 = NumericConstants.GetFloat(0);
            MAX_O6 = NumericConstants.GetFloat(7);
            MIN_O7 = NumericConstants.GetFloat(0);
            MAX_O7 = NumericConstants.GetFloat(6);
            MIN_O8 = NumericConstants.GetFloat(0);
            MAX_O8 = NumericConstants.GetFloat(7);
            // (12 != 0) is true, so all four flags start as true. Until a caller clears them, the
            // delta encoders write clamped values as the limit times CODIFICA_MASSIMA / 1000
            // rather than the bare limit.
            applica_percentuale_test1 = (12 != 0);
            applica_percentuale_test2 = (12 != 0);
            applica_percentuale_test3 = (12 != 0);
            applica_percentuale_test4 = (12 != 0);
            // The clamps scale by CODIFICA_MASSIMA / 1000, which is 0.998 with this value; a
            // limit of 300 is written as 299.4.
            CODIFICA_MASSIMA = 998;

            // NEWCODE is allocated here with seven entries. No method in this class fills it.
            NEWCODE = new string[7];
            datic2i = new DATIC2I[7];
            datitest = new DATITEST[7];
        }

        /// <summary>
        /// Rounds a quotient to a short using its text form. When the value prints with a
        /// fractional part, lies below 667.53 and its fractional digits are not exactly "08", it
        /// subtracts 0.01 and keeps the integer digits. Otherwise it uses Convert.ToInt16's
        /// rounding. Every field an encoder packs passes through here.
        /// </summary>
        private short ia(float a)
        {
            short Result=0;

            string IntStr = "";

            // Convert.ToString uses the current culture. The split on '.' below finds a fractional
            // part only when that culture prints a period as the decimal separator. Otherwise asa
            // has a single element and the rounding step at the end handles the value.
            IntStr = Convert.ToString(a);
            System.Char ac = ((char)46);
            String[] asa = IntStr.Split(ac);

            // Whole numbers print without a separator, so they skip this branch. For example, 5
            // stays 5. The 667.53 bound and the "08" test route those values to plain rounding
            // instead.
            if (asa.Length > 1 && a < 667.53f && asa[1] != "08")
            {
                // Truncates by text after lowering the value slightly. For example, 12.7 becomes
                // 12.69, prints as "12.69", and its integer part "12" gives 12. For a negative
                // value such as -3.5, the value becomes -3.51 and its text gives -3, so this
                // branch cuts toward zero.
                a -= 0.01f;
                IntStr = Convert.ToString(a);
                asa = IntStr.Split(ac);
                a = Convert.ToInt16(asa[0]);
            }
            // Values that skipped the branch are rounded here. Convert.ToInt16 on a float rounds
            // halves to even, so 700.5 gives 700 and 700.6 gives 701. Results outside the short
            // range throw OverflowException.
            Result = Convert.ToInt16(a);
            return Result;
        }

        /// <summary>
        /// Applies four deltas to the stored offsets of index inj, one delta per pair, then encodes
        /// the whole record. The leading mode letters are A to E and a to c. The result is the
        /// checksum hex followed by seven two-digit hex bytes, in upper case.
        /// </summary>
        public string CODIFICA_DELPHI(int inj, int D1, int D2, int D3, int D4)
        {


            // The delta is added to the value already stored, and the clamped result is written
            // back. Calling twice with D1 = 3 therefore moves OFF1 by 6 in total, before clamping.
            datic2i[inj].OFF1 = datic2i[inj].OFF1 + D1;
            // The lower check runs before the upper one. With its flag set, a clamped value
            // becomes the limit times CODIFICA_MASSIMA / 1000. That multiplier also pulls a
            // negative limit toward zero, so the stored value can sit slightly inside or outside
            // the bound depending on the limit's sign.
            if (datic2i[inj].OFF1 <= MIN_O1)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF1 = MIN_O1 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF1 = MIN_O1;
                }
            }
            if (datic2i[inj].OFF1 >= MAX_O1)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF1 = MAX_O1 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF1 = MAX_O1;
                }
            }
            // OFF2 takes the same D1 as OFF1 but has its own limits, MIN_O2 and MAX_O2. It still
            // follows flag 1.
            datic2i[inj].OFF2 = datic2i[inj].OFF2 + D1;
            if (datic2i[inj].OFF2 <= MIN_O2)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF2 = MIN_O2 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF2 = MIN_O2;
                }
            }
            if (datic2i[inj].OFF2 >= MAX_O2)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF2 = MAX_O2 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF2 = MAX_O2;
                }
            }

            // Second pair: D2 goes to both OFF3 and OFF4, and flag 2 controls their scaled
            // clamping.
            datic2i[inj].OFF3 = datic2i[inj].OFF3 + D2;
            if (datic2i[inj].OFF3 <= MIN_O3)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF3 = MIN_O3 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF3 = MIN_O3;
                }
            }
            if (datic2i[inj].OFF3 >= MAX_O3)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF3 = MAX_O3 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF3 = MAX_O3;
                }
            }
            datic2i[inj].OFF4 = datic2i[inj].OFF4 + D2;
            if (datic2i[inj].OFF4 <= MIN_O4)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF4 = MIN_O4 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF4 = MIN_O4;
                }
            }
            if (datic2i[inj].OFF4 >= MAX_O4)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF4 = MAX_O4 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF4 = MAX_O4;
                }
            }

            // Third pair: D3 goes to OFF5 and OFF6, under flag 3.
            datic2i[inj].OFF5 = datic2i[inj].OFF5 + D3;
            if (datic2i[inj].OFF5 <= MIN_O5)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF5 = MIN_O5 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF5 = MIN_O5;
                }
            }
            if (datic2i[inj].OFF5 >= MAX_O5)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF5 = MAX_O5 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF5 = MAX_O5;
                }
            }
            datic2i[inj].OFF6 = datic2i[inj].OFF6 + D3;
            if (datic2i[inj].OFF6 <= MIN_O6)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF6 = MIN_O6 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF6 = MIN_O6;
                }
            }
            if (datic2i[inj].OFF6 >= MAX_O6)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF6 = MAX_O6 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF6 = MAX_O6;
                }
            }

            // Fourth pair: D4 goes to OFF7 and OFF8, under flag 4.
            datic2i[inj].OFF7 = datic2i[inj].OFF7 + D4;
            if (datic2i[inj].OFF7 <= MIN_O7)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF7 = MIN_O7 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF7 = MIN_O7;
                }
            }
            if (datic2i[inj].OFF7 >= MAX_O7)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF7 = MAX_O7 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF7 = MAX_O7;
                }
            }
            datic2i[inj].OFF8 = datic2i[inj].OFF8 + D4;
            if (datic2i[inj].OFF8 <= MIN_O8)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF8 = MIN_O8 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF8 = MIN_O8;
                }
            }
            if (datic2i[inj].OFF8 >= MAX_O8)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF8 = MAX_O8 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF8 = MAX_O8;
                }
            }

            // Turns real units into step counts. The divisors 0.32, 3.33, 1.49, 3.33, 2, 1.25,
            // 0.32, 1.25 and 0.32 are the same factors CALCOLADATI multiplies by, so encoding and
            // decoding must change together. For example, OFF4 = 10 gives 10 / 2 = 5, and ia(5) is
            // 5.
            float e11 = datic2i[inj].AC / 0.32f;
            e11 = ia(e11);

            float e12 = datic2i[inj].OFF1 / 3.33f;
            e12 = ia(e12);

            float e13 = datic2i[inj].OFF2 / 1.49f;
            e13 = ia(e13);

            float e21 = datic2i[inj].OFF3 / 3.33f;
            e21 = ia(e21);

            float e22 = datic2i[inj].OFF4 / 2f;
            e22 = ia(e22);

            float e31 = datic2i[inj].OFF5 / 1.25f;
            e31 = ia(e31);

            float e32 = datic2i[inj].OFF6 / 0.32f;
            e32 = ia(e32);

            float e41 = datic2i[inj].OFF7 / 1.25f;
            e41 = ia(e41);

            float e42 = datic2i[inj].OFF8 / 0.32f;
            e42 = ia(e42);

            // Each bias shifts a signed count into a non-negative field value, and CALCOLADATI
            // subtracts the same bias. For example, the OFF4 count of 5 becomes 21, and an OFF5
            // count of 0 becomes 128.
            e11 = e11 + 16;
            e12 = e12 + 64;
            e13 = e13 + 16;
            e21 = e21 + 64;
            e22 = e22 + 16;
            e31 = e31 + 128;
            e32 = e32 + 16;
            e41 = e41 + 128;
            e42 = e42 + 16;

            string c11;
            string c12;
            string c13;
            string c21;
            string c22;
            string c31;
            string c32;
            string c41;
            string c42;
            string c43;

            int A = 0;
            string sp = "";

            c11 = "";
            // The mode becomes a single leading letter. For M outside 0 to 7, c11 stays empty and
            // S starts directly with the first binary field.
            switch (datic2i[inj].M)
            {
                case 0: c11 = "A"; break;
                case 1: c11 = "B"; break;
                case 2: c11 = "C"; break;
                case 3: c11 = "D"; break;
                case 4: c11 = "E"; break;
                case 5: c11 = "a"; break;
                case 6: c11 = "b"; break;
                case 7: c11 = "c"; break;
            }
            // Writes each field in binary and left-pads it with zeros to its width. For example,
            // 21 gives "10101" unchanged, and 3 gives "11", padded to "00011". A value needing
            // more digits than the width is kept at full length, which shifts every later field.
            c12 = System.Convert.ToString((int)e11, 2);
            A = c12.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c12 = sp + c12;
            }
            c13 = System.Convert.ToString((int)e12, 2);
            A = c13.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c13 = sp + c13;
            }
            c21 = System.Convert.ToString((int)e13, 2);
            A = c21.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c21 = sp + c21;
            }
            c22 = System.Convert.ToString((int)e21, 2);
            A = c22.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c22 = sp + c22;
            }
            c31 = System.Convert.ToString((int)e22, 2);
            A = c31.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c31 = sp + c31;
            }
            c32 = System.Convert.ToString((int)e31, 2);
            A = c32.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c32 = sp + c32;
            }
            c41 = System.Convert.ToString((int)e32, 2);
            A = c41.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c41 = sp + c41;
            }
            c42 = System.Convert.ToString((int)e41, 2);
            A = c42.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c42 = sp + c42;
            }
            c43 = System.Convert.ToString((int)e42, 2);
            A = c43.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c43 = sp + c43;
            }
            // Field widths in order are 5, 7, 5, 7, 5, 8, 5, 8 and 5 binary digits, the same order
            // CALCOLADATI reads them back, after the leading letter.
            string S = c11 + c12 + c13 + c21 + c22 + c31 + c32 + c41 + c42 + c43;
            // Removes the first two characters, which are the mode letter and the character after
            // it.
            S = S.Substring(2);
            // Splits the string into seven consecutive 8-character groups, one per output byte.
            // Substring throws if S is shorter than the end of a group.
            string code2 = S.Substring(0, 8);
            string code3 = S.Substring(8, 8);
            string code4 = S.Substring(16, 8);
            string code5 = S.Substring(24, 8);
            string code6 = S.Substring(32, 8);
            string code7 = S.Substring(40, 8);
            string code8 = S.Substring(48, 8);
            int MOD = datic2i[inj].M;
            string newkey = "";
            // Each group is read as base 2 and written in lower-case hex without leading zeros.
            // For example, "00000101" becomes "5", which is padded to "05" further down.
            string sck1 = Convert.ToString(Convert.ToInt32(code2, 2), 16);
            string sck2 = Convert.ToString(Convert.ToInt32(code3, 2), 16);
            string sck3 = Convert.ToString(Convert.ToInt32(code4, 2), 16);
            string sck4 = Convert.ToString(Convert.ToInt32(code5, 2), 16);
            string sck5 = Convert.ToString(Convert.ToInt32(code6, 2), 16);
            string sck6 = Convert.ToString(Convert.ToInt32(code7, 2), 16);
            string sck7 = Convert.ToString(Convert.ToInt32(code8, 2), 16);
            // Mode 0 checksum: a weighted sum of the seven bytes, with the last byte weighted 7
            // and the first weighted 1. The same formula is used in CONTROLLA_CHECK for M = 0, so
            // a code produced here with mode 0 is exactly what that check recomputes.
            if (MOD == 0)
            {
                System.Int32 ChecksumB = 7 * Convert.ToInt32(sck7, 16) + 6 * Convert.ToInt32(sck6, 16) + 5 * Convert.ToInt32(sck5, 16) + 4 * Convert.ToInt32(sck4, 16) + 3 * Convert.ToInt32(sck3, 16) + 2 * Convert.ToInt32(sck2, 16) + (Convert.ToInt32(sck1, 16));
                // MOD / 2 is integer division and is 0 inside this branch, so this line and the
                // one after the modulo add nothing.
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2)) * 8;
                // The modulo and multiply give a multiple of 4 from 0 to 252, which fits in two
                // hex digits. For example, a weighted sum of 140 gives 140 % 64 = 12, and 12 * 4 =
                // 48, which is hex 30.
                ChecksumB = (ChecksumB % 64) * 4;
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2));
                newkey = System.Convert.ToString(ChecksumB, 16);
            }
            // Mode 1 derives the checksum instead from the remainder of a 56-character string,
            // built from a prefix letter and characters 1 to 55 of S, against
            // NumericConstants.GetInt(83). It takes the distance from that constant to the
            // remainder.
            if (MOD == 1)
            {
                string strtmp = S;
                string st = "";
                st = strtmp.Substring(1, 55);
                strtmp = "B" + st;
                Int64 checksum = Convert.ToInt64(strtmp, 2);
                int ChecksumD = (int)(checksum % NumericConstants.GetInt(83));
                int sa = NumericConstants.GetInt(83) - ChecksumD;
                string missing = Convert.ToString(sa, 2);
                missing = missing + "F";
                newkey = System.Convert.ToString(Convert.ToInt32(missing, 2), 16);
            }
            // Pads single-digit hex values to two digits. If M is neither 0 nor 1, newkey stays
            // empty, is not padded, and the result has only the fourteen byte digits.
            if (newkey.Length == 1)
            {
                newkey = "0" + newkey;
            }
            if (sck1.Length == 1)
            {
                sck1 = "0" + sck1;
            }
            if (sck2.Length == 1)
            {
                sck2 = "0" + sck2;
            }
            if (sck3.Length == 1)
            {
                sck3 = "0" + sck3;
            }
            if (sck4.Length == 1)
            {
                sck4 = "0" + sck4;
            }
            if (sck5.Length == 1)
            {
                sck5 = "0" + sck5;
            }
            if (sck6.Length == 1)
            {
                sck6 = "0" + sck6;
            }
            if (sck7.Length == 1)
            {
                sck7 = "0" + sck7;
            }
            // Checksum first, then the bytes in packing order, upper-cased, because
            // CONTROLLA_CHECK compares the first two characters case-insensitively only in mode 1.
            string code123 = newkey + sck1 + sck2 + sck3 + sck4 + sck5 + sck6 + sck7;
            code123 = code123.ToUpper();
            return code123;
        }

        /// <summary>
        /// Same pipeline as CODIFICA_DELPHI, except that each of the eight offsets gets its own
        /// delta. The scaling flags are still shared by pairs. The mode letters are P to W, and
        /// mode 1 uses different prefix and suffix characters.
        /// </summary>
        public string CODIFICA_DELPHI2(int inj, int D1, int D2, int D3, int D4, int D5, int D6, int D7, int D8)
        {

            // D1 changes only OFF1 here, unlike CODIFICA_DELPHI, where D1 also moved OFF2. The
            // clamping and accumulation rules are the same.
            datic2i[inj].OFF1 = datic2i[inj].OFF1 + D1;
            if (datic2i[inj].OFF1 <= MIN_O1)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF1 = MIN_O1 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF1 = MIN_O1;
                }
            }
            if (datic2i[inj].OFF1 >= MAX_O1)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF1 = MAX_O1 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF1 = MAX_O1;
                }
            }
            datic2i[inj].OFF2 = datic2i[inj].OFF2 + D2;
            if (datic2i[inj].OFF2 <= MIN_O2)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF2 = MIN_O2 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF2 = MIN_O2;
                }
            }
            if (datic2i[inj].OFF2 >= MAX_O2)
            {
                if (applica_percentuale_test1)
                {
                    datic2i[inj].OFF2 = MAX_O2 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF2 = MAX_O2;
                }
            }

            datic2i[inj].OFF3 = datic2i[inj].OFF3 + D3;
            if (datic2i[inj].OFF3 <= MIN_O3)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF3 = MIN_O3 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF3 = MIN_O3;
                }
            }
            if (datic2i[inj].OFF3 >= MAX_O3)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF3 = MAX_O3 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF3 = MAX_O3;
                }
            }
            datic2i[inj].OFF4 = datic2i[inj].OFF4 + D4;
            if (datic2i[inj].OFF4 <= MIN_O4)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF4 = MIN_O4 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF4 = MIN_O4;
                }
            }
            if (datic2i[inj].OFF4 >= MAX_O4)
            {
                if (applica_percentuale_test2)
                {
                    datic2i[inj].OFF4 = MAX_O4 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF4 = MAX_O4;
                }
            }

            datic2i[inj].OFF5 = datic2i[inj].OFF5 + D5;
            if (datic2i[inj].OFF5 <= MIN_O5)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF5 = MIN_O5 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF5 = MIN_O5;
                }
            }
            if (datic2i[inj].OFF5 >= MAX_O5)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF5 = MAX_O5 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF5 = MAX_O5;
                }
            }
            datic2i[inj].OFF6 = datic2i[inj].OFF6 + D6;
            if (datic2i[inj].OFF6 <= MIN_O6)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF6 = MIN_O6 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF6 = MIN_O6;
                }
            }
            if (datic2i[inj].OFF6 >= MAX_O6)
            {
                if (applica_percentuale_test3)
                {
                    datic2i[inj].OFF6 = MAX_O6 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF6 = MAX_O6;
                }
            }

            datic2i[inj].OFF7 = datic2i[inj].OFF7 + D7;
            if (datic2i[inj].OFF7 <= MIN_O7)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF7 = MIN_O7 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF7 = MIN_O7;
                }
            }
            if (datic2i[inj].OFF7 >= MAX_O7)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF7 = MAX_O7 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF7 = MAX_O7;
                }
            }
            datic2i[inj].OFF8 = datic2i[inj].OFF8 + D8;
            if (datic2i[inj].OFF8 <= MIN_O8)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF8 = MIN_O8 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF8 = MIN_O8;
                }
            }
            if (datic2i[inj].OFF8 >= MAX_O8)
            {
                if (applica_percentuale_test4)
                {
                    datic2i[inj].OFF8 = MAX_O8 * (CODIFICA_MASSIMA / 1000f);
                }
                else
                {
                    datic2i[inj].OFF8 = MAX_O8;
                }
            }

            float e11 = datic2i[inj].AC / 0.32f;
            e11 = ia(e11);

            float e12 = datic2i[inj].OFF1 / 3.33f;
            e12 = ia(e12);

            float e13 = datic2i[inj].OFF2 / 1.49f;
            e13 = ia(e13);

            float e21 = datic2i[inj].OFF3 / 3.33f;
            e21 = ia(e21);

            float e22 = datic2i[inj].OFF4 / 2f;
            e22 = ia(e22);

            float e31 = datic2i[inj].OFF5 / 1.25f;
            e31 = ia(e31);

            float e32 = datic2i[inj].OFF6 / 0.32f;
            e32 = ia(e32);

            float e41 = datic2i[inj].OFF7 / 1.25f;
            e41 = ia(e41);

            float e42 = datic2i[inj].OFF8 / 0.32f;
            e42 = ia(e42);

            e11 = e11 + 16;
            e12 = e12 + 64;
            e13 = e13 + 16;
            e21 = e21 + 64;
            e22 = e22 + 16;
            e31 = e31 + 128;
            e32 = e32 + 16;
            e41 = e41 + 128;
            e42 = e42 + 16;

            string c11;
            string c12;
            string c13;
            string c21;
            string c22;
            string c31;
            string c32;
            string c41;
            string c42;
            string c43;

            int A = 0;
            string sp = "";

            c11 = "";
            // Mode letters for this encoder run from P to W. CONTROLLA_CHECK's mode-1 letter table
            // maps into the P to W range as well.
            switch (datic2i[inj].M)
            {
                case 0: c11 = "P"; break;
                case 1: c11 = "Q"; break;
                case 2: c11 = "R"; break;
                case 3: c11 = "S"; break;
                case 4: c11 = "T"; break;
                case 5: c11 = "U"; break;
                case 6: c11 = "V"; break;
                case 7: c11 = "W"; break;
            }
            c12 = System.Convert.ToString((int)e11, 2);
            A = c12.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c12 = sp + c12;
            }
            c13 = System.Convert.ToString((int)e12, 2);
            A = c13.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c13 = sp + c13;
            }
            c21 = System.Convert.ToString((int)e13, 2);
            A = c21.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c21 = sp + c21;
            }
            c22 = System.Convert.ToString((int)e21, 2);
            A = c22.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c22 = sp + c22;
            }
            c31 = System.Convert.ToString((int)e22, 2);
            A = c31.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c31 = sp + c31;
            }
            c32 = System.Convert.ToString((int)e31, 2);
            A = c32.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c32 = sp + c32;
            }
            c41 = System.Convert.ToString((int)e32, 2);
            A = c41.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c41 = sp + c41;
            }
            c42 = System.Convert.ToString((int)e41, 2);
            A = c42.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c42 = sp + c42;
            }
            c43 = System.Convert.ToString((int)e42, 2);
            A = c43.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c43 = sp + c43;
            }
            string S = c11 + c12 + c13 + c21 + c22 + c31 + c32 + c41 + c42 + c43;
            S = S.Substring(2);
            string code2 = S.Substring(0, 8);
            string code3 = S.Substring(8, 8);
            string code4 = S.Substring(16, 8);
            string code5 = S.Substring(24, 8);
            string code6 = S.Substring(32, 8);
            string code7 = S.Substring(40, 8);
            string code8 = S.Substring(48, 8);
            int MOD = datic2i[inj].M;
            string newkey = "";
            string sck1 = Convert.ToString(Convert.ToInt32(code2, 2), 16);
            string sck2 = Convert.ToString(Convert.ToInt32(code3, 2), 16);
            string sck3 = Convert.ToString(Convert.ToInt32(code4, 2), 16);
            string sck4 = Convert.ToString(Convert.ToInt32(code5, 2), 16);
            string sck5 = Convert.ToString(Convert.ToInt32(code6, 2), 16);
            string sck6 = Convert.ToString(Convert.ToInt32(code7, 2), 16);
            string sck7 = Convert.ToString(Convert.ToInt32(code8, 2), 16);
            if (MOD == 0)
            {
                System.Int32 ChecksumB = 7 * Convert.ToInt32(sck7, 16) + 6 * Convert.ToInt32(sck6, 16) + 5 * Convert.ToInt32(sck5, 16) + 4 * Convert.ToInt32(sck4, 16) + 3 * Convert.ToInt32(sck3, 16) + 2 * Convert.ToInt32(sck2, 16) + (Convert.ToInt32(sck1, 16));
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2)) * 8;
                ChecksumB = (ChecksumB % 64) * 4;
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2));
                newkey = System.Convert.ToString(ChecksumB, 16);
            }
            // Mode 1 here uses "Q" as the prefix and "H" as the appended character. The remainder
            // against NumericConstants.GetInt(83) follows the same path as in CODIFICA_DELPHI.
            if (MOD == 1)
            {
                string strtmp = S;
                string st = "";
                st = strtmp.Substring(1, 55);
                strtmp = "Q" + st;
                Int64 checksum = Convert.ToInt64(strtmp, 2);
                int ChecksumD = (int)(checksum % NumericConstants.GetInt(83));
                int sa = NumericConstants.GetInt(83) - ChecksumD;
                string missing = Convert.ToString(sa, 2);
                missing = missing + "H";
                newkey = System.Convert.ToString(Convert.ToInt32(missing, 2), 16);
            }
            if (newkey.Length == 1)
            {
                newkey = "0" + newkey;
            }
            if (sck1.Length == 1)
            {
                sck1 = "0" + sck1;
            }
            if (sck2.Length == 1)
            {
                sck2 = "0" + sck2;
            }
            if (sck3.Length == 1)
            {
                sck3 = "0" + sck3;
            }
            if (sck4.Length == 1)
            {
                sck4 = "0" + sck4;
            }
            if (sck5.Length == 1)
            {
                sck5 = "0" + sck5;
            }
            if (sck6.Length == 1)
            {
                sck6 = "0" + sck6;
            }
            if (sck7.Length == 1)
            {
                sck7 = "0" + sck7;
            }
            string code123 = newkey + sck1 + sck2 + sck3 + sck4 + sck5 + sck6 + sck7;
            code123 = code123.ToUpper();
            return code123;
        }

        /// <summary>
        /// Encodes absolute values rather than deltas. The time argument replaces the stored AC in
        /// the first field, and the offsets arrive in reverse order, from D1 for OFF8 to D8 for
        /// OFF1. The mode letters are F to M.
        /// </summary>
        public string CODIFICA_C2I(int inj, int time, int D1, int D2, int D3, int D4, int D5, int D6, int D7, int D8)
        {

            // Overwrites the stored value instead of adding to it, so a previous state in
            // datic2i[inj] has no effect on the offsets. They are processed from OFF8 down to
            // OFF1.
            datic2i[inj].OFF8 = D1;
            // These clamps always use the bare limits. The scaling flags and CODIFICA_MASSIMA play
            // no part in this encoder.
            if (datic2i[inj].OFF8 <= MIN_O8)
            {
                datic2i[inj].OFF8 = MIN_O8;
            }
            if (datic2i[inj].OFF8 >= MAX_O8)
            {
                datic2i[inj].OFF8 = MAX_O8;
            }
            datic2i[inj].OFF7 = D2;
            if (datic2i[inj].OFF7 <= MIN_O7)
            {
                datic2i[inj].OFF7 = MIN_O7;
            }
            if (datic2i[inj].OFF7 >= MAX_O7)
            {
                datic2i[inj].OFF7 = MAX_O7;
            }
            datic2i[inj].OFF6 = D3;
            if (datic2i[inj].OFF6 <= MIN_O6)
            {
                datic2i[inj].OFF6 = MIN_O6;
            }
            if (datic2i[inj].OFF6 >= MAX_O6)
            {
                datic2i[inj].OFF6 = MAX_O6;
            }
            datic2i[inj].OFF5 = D4;
            if (datic2i[inj].OFF5 <= MIN_O5)
            {
                datic2i[inj].OFF5 = MIN_O5;
            }
            if (datic2i[inj].OFF5 >= MAX_O5)
            {
                datic2i[inj].OFF5 = MAX_O5;
            }
            datic2i[inj].OFF4 = D5;
            if (datic2i[inj].OFF4 <= MIN_O4)
            {
                datic2i[inj].OFF4 = MIN_O4;
            }
            if (datic2i[inj].OFF4 >= MAX_O4)
            {
                datic2i[inj].OFF4 = MAX_O4;
            }
            datic2i[inj].OFF3 = D6;
            if (datic2i[inj].OFF3 <= MIN_O3)
            {
                datic2i[inj].OFF3 = MIN_O3;
            }
            if (datic2i[inj].OFF3 >= MAX_O3)
            {
                datic2i[inj].OFF3 = MAX_O3;
            }
            datic2i[inj].OFF2 = D7;
            if (datic2i[inj].OFF2 <= MIN_O2)
            {
                datic2i[inj].OFF2 = MIN_O2;
            }
            if (datic2i[inj].OFF2 >= MAX_O2)
            {
                datic2i[inj].OFF2 = MAX_O2;
            }
            datic2i[inj].OFF1 = D8;
            if (datic2i[inj].OFF1 <= MIN_O1)
            {
                datic2i[inj].OFF1 = MIN_O1;
            }
            if (datic2i[inj].OFF1 >= MAX_O1)
            {
                datic2i[inj].OFF1 = MAX_O1;
            }

            // time is quantized with AC's step and bias, but it is not written into
            // datic2i[inj].AC, so the stored AC is left as it was.
            float e11 = time / 0.32f;
            e11 = ia(e11);

            float e12 = datic2i[inj].OFF1 / 3.33f;
            e12 = ia(e12);

            float e13 = datic2i[inj].OFF2 / 1.49f;
            e13 = ia(e13);

            float e21 = datic2i[inj].OFF3 / 3.33f;
            e21 = ia(e21);

            float e22 = datic2i[inj].OFF4 / 2f;
            e22 = ia(e22);

            float e31 = datic2i[inj].OFF5 / 1.25f;
            e31 = ia(e31);

            float e32 = datic2i[inj].OFF6 / 0.32f;
            e32 = ia(e32);

            float e41 = datic2i[inj].OFF7 / 1.25f;
            e41 = ia(e41);

            float e42 = datic2i[inj].OFF8 / 0.32f;
            e42 = ia(e42);

            e11 = e11 + 16;
            e12 = e12 + 64;
            e13 = e13 + 16;
            e21 = e21 + 64;
            e22 = e22 + 16;
            e31 = e31 + 128;
            e32 = e32 + 16;
            e41 = e41 + 128;
            e42 = e42 + 16;

            string c11;
            string c12;
            string c13;
            string c21;
            string c22;
            string c31;
            string c32;
            string c41;
            string c42;
            string c43;

            int A = 0;
            string sp = "";

            c11 = "";
            // Mode letters F to M. CONTROLLA_CHECK's mode-1 table maps A to H onto these letters.
            switch (datic2i[inj].M)
            {
                case 0: c11 = "F"; break;
                case 1: c11 = "G"; break;
                case 2: c11 = "H"; break;
                case 3: c11 = "I"; break;
                case 4: c11 = "J"; break;
                case 5: c11 = "K"; break;
                case 6: c11 = "L"; break;
                case 7: c11 = "M"; break;
            }
            c12 = System.Convert.ToString((int)e11, 2);
            A = c12.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c12 = sp + c12;
            }
            c13 = System.Convert.ToString((int)e12, 2);
            A = c13.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c13 = sp + c13;
            }
            c21 = System.Convert.ToString((int)e13, 2);
            A = c21.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c21 = sp + c21;
            }
            c22 = System.Convert.ToString((int)e21, 2);
            A = c22.Length;
            sp = "";
            if (A < 7)
            {
                for (; A < 7; A++)
                    sp = "0" + sp;
                c22 = sp + c22;
            }
            c31 = System.Convert.ToString((int)e22, 2);
            A = c31.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c31 = sp + c31;
            }
            c32 = System.Convert.ToString((int)e31, 2);
            A = c32.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c32 = sp + c32;
            }
            c41 = System.Convert.ToString((int)e32, 2);
            A = c41.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c41 = sp + c41;
            }
            c42 = System.Convert.ToString((int)e41, 2);
            A = c42.Length;
            sp = "";
            if (A < 8)
            {
                for (; A < 8; A++)
                    sp = "0" + sp;
                c42 = sp + c42;
            }
            c43 = System.Convert.ToString((int)e42, 2);
            A = c43.Length;
            sp = "";
            if (A < 5)
            {
                for (; A < 5; A++)
                    sp = "0" + sp;
                c43 = sp + c43;
            }
            string S = c11 + c12 + c13 + c21 + c22 + c31 + c32 + c41 + c42 + c43;
            S = S.Substring(2);
            string code2 = S.Substring(0, 8);
            string code3 = S.Substring(8, 8);
            string code4 = S.Substring(16, 8);
            string code5 = S.Substring(24, 8);
            string code6 = S.Substring(32, 8);
            string code7 = S.Substring(40, 8);
            string code8 = S.Substring(48, 8);
            int MOD = datic2i[inj].M;
            string newkey = "";
            string sck1 = Convert.ToString(Convert.ToInt32(code2, 2), 16);
            string sck2 = Convert.ToString(Convert.ToInt32(code3, 2), 16);
            string sck3 = Convert.ToString(Convert.ToInt32(code4, 2), 16);
            string sck4 = Convert.ToString(Convert.ToInt32(code5, 2), 16);
            string sck5 = Convert.ToString(Convert.ToInt32(code6, 2), 16);
            string sck6 = Convert.ToString(Convert.ToInt32(code7, 2), 16);
            string sck7 = Convert.ToString(Convert.ToInt32(code8, 2), 16);
            if (MOD == 0)
            {
                System.Int32 ChecksumB = 7 * Convert.ToInt32(sck7, 16) + 6 * Convert.ToInt32(sck6, 16) + 5 * Convert.ToInt32(sck5, 16) + 4 * Convert.ToInt32(sck4, 16) + 3 * Convert.ToInt32(sck3, 16) + 2 * Convert.ToInt32(sck2, 16) + (Convert.ToInt32(sck1, 16));
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2)) * 8;
                ChecksumB = (ChecksumB % 64) * 4;
                ChecksumB = ChecksumB + Convert.ToInt32((MOD / 2));
                newkey = System.Convert.ToString(ChecksumB, 16);
            }
            // Mode 1 here uses prefix "G" and appended character "2". CONTROLLA_CHECK uses the
            // same appended character for mode 1.
            if (MOD == 1)
            {
                string strtmp = S;
                string st = "";
                st = strtmp.Substring(1, 55);
                strtmp = "G" + st;
                Int64 checksum = Convert.ToInt64(strtmp, 2);
                int ChecksumD = (int)(checksum % NumericConstants.GetInt(83));
                int sa = NumericConstants.GetInt(83) - ChecksumD;
                string missing = Convert.ToString(sa, 2);
                missing = missing + "2";
                newkey = System.Convert.ToString(Convert.ToInt32(missing, 2), 16);
            }
            if (newkey.Length == 1)
            {
                newkey = "0" + newkey;
            }
            if (sck1.Length == 1)
            {
                sck1 = "0" + sck1;
            }
            if (sck2.Length == 1)
            {
                sck2 = "0" + sck2;
            }
            if (sck3.Length == 1)
            {
                sck3 = "0" + sck3;
            }
            if (sck4.Length == 1)
            {
                sck4 = "0" + sck4;
            }
            if (sck5.Length == 1)
            {
                sck5 = "0" + sck5;
            }
            if (sck6.Length == 1)
            {
                sck6 = "0" + sck6;
            }
            if (sck7.Length == 1)
            {
                sck7 = "0" + sck7;
            }
            // Output layout is the same as the other encoders: the checksum, then seven bytes in
            // hex, upper-cased.
            string code123 = newkey + sck1 + sck2 + sck3 + sck4 + sck5 + sck6 + sck7;
            code123 = code123.ToUpper();
            return code123;
        }

        /// <summary>
        /// Recomputes the leading checksum of a code for mode M and compares it with the first two
        /// characters. Any M other than 0 or 1 returns false without inspecting the code. codice
        /// must have at least 16 characters, or Substring throws.
        /// </summary>
        public bool CONTROLLA_CHECK(string codice, int M)
        {
            bool Result = false;

            if (M == 0)
            {
                // Each pair of characters is parsed as a hex byte. Non-hex characters throw
                // FormatException rather than returning false.
                byte ChecksumA = System.Convert.ToByte(codice.Substring(0, 2), 16);
                byte adrss1 = System.Convert.ToByte(codice.Substring(2, 2), 16);
                byte adrss2 = System.Convert.ToByte(codice.Substring(4, 2), 16);
                byte ss1 = System.Convert.ToByte(codice.Substring(6, 2), 16);
                byte ss2 = System.Convert.ToByte(codice.Substring(8, 2), 16);
                byte mm1 = System.Convert.ToByte(codice.Substring(10, 2), 16);
                byte mm2 = System.Convert.ToByte(codice.Substring(12, 2), 16);
                byte zero = System.Convert.ToByte(codice.Substring(14, 2), 16);
                // Same weights as the encoders' mode-0 checksum. For example, "3001020304050607"
                // gives 7*7 + 6*6 + 5*5 + 4*4 + 3*3 + 2*2 + 1 = 140. Then 140 % 64 = 12, and 12 *
                // 4 = 48, which is 0x30 and matches the first byte, so the check returns true.
                System.Int32 ChecksumB = 7 * zero + 6 * mm2 + 5 * mm1 + 4 * ss2 + 3 * ss1 + 2 * adrss2 + (adrss1);
                ChecksumB = ChecksumB + Convert.ToInt32((M / 2)) * 8;
                ChecksumB = (ChecksumB % 64) * 4;
                ChecksumB = ChecksumB + Convert.ToInt32((M / 2));
                // ChecksumB is at most 252 after the modulo step, so the byte conversion cannot
                // overflow.
                byte ChecksumC = System.Convert.ToByte(ChecksumB);
                if (ChecksumC == ChecksumA)
                {
                    Result = true;
                }
            }
            // Mode 1 rebuilds a string from characters 2 to 15 through a letter table, then
            // derives the expected checksum from a remainder against NumericConstants.GetInt(83),
            // as the encoders do.
            if (M == 1)
            {
                string strtmp = "";
                string strtmp2 = "";
                for (int iii = 2; iii < 16; iii++)
                {
                    strtmp2 = codice.Substring(iii, 1);
                    strtmp2 = strtmp2.ToUpper();
                    // Letters A to P map onto the encoders' mode letters, F to M and then P to W.
                    // Characters outside A to P, including every digit, match no case and add
                    // nothing to strtmp.
                    switch (strtmp2)
                    {
                        case "A": strtmp += "F"; break;
                        case "B": strtmp += "G"; break;
                        case "C": strtmp += "H"; break;
                        case "D": strtmp += "I"; break;
                        case "E": strtmp += "J"; break;
                        case "F": strtmp += "K"; break;
                        case "G": strtmp += "L"; break;
                        case "H": strtmp += "M"; break;
                        case "I": strtmp += "P"; break;
                        case "J": strtmp += "Q"; break;
                        case "K": strtmp += "R"; break;
                        case "L": strtmp += "S"; break;
                        case "M": strtmp += "T"; break;
                        case "N": strtmp += "U"; break;
                        case "O": strtmp += "V"; break;
                        case "P": strtmp += "W"; break;
                    }
                }
                string strtmp3 = "";
                strtmp3 = strtmp.Substring(1, 55);
                strtmp = "H" + strtmp3;
                Int64 checksum = Convert.ToInt64(strtmp, 2);
                int ChecksumD = (int)(checksum % NumericConstants.GetInt(83));
                int missing = NumericConstants.GetInt(83) - ChecksumD;
                string strtmp4 = Convert.ToString(missing, 2);
                strtmp4 = strtmp4 + "2";
                strtmp4 = Convert.ToString(Convert.ToInt32(strtmp4, 2), 16);
                // A single hex digit is prefixed with "F" here, then compared with the code's
                // first two characters, ignoring case.
                if (strtmp4.Length == 1)
                {
                    strtmp4 = "F" + strtmp4;
                }
                if (strtmp4.ToUpper() == codice.Substring(0, 2).ToUpper())
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
            }

            return Result;
        }

        /// <summary>
        /// Decodes a code into datic2i[iniettore] after validating it. On a failed check it returns
        /// false and leaves the stored record untouched. On success it overwrites M, AC and all
        /// eight offsets.
        /// </summary>
        public bool CALCOLADATI(string codice, int iniettore)
        {
            bool Result = false;

            string NUM = "";
            string TMP = "";
            string S = "";
            // Reads the fourteen hex digits after the two checksum characters, one digit at a
            // time, each becoming four binary digits. A non-hex digit throws FormatException.
            for (int I = 2; I < 16; I++)
            {
                TMP = codice.Substring(I, 1);
                NUM = Convert.ToString(Convert.ToInt32(TMP, 16), 2);
                int L = NUM.Length;
                // Pads by the binary length: one digit gets "000" and two digits get "00". Three
                // digits take their prefix from EmbeddedStringTable, and four digits are kept as
                // they are. For example, digit 0 gives "0", which is padded to "0000".
                switch (L - 1)
                {
                    case 0: NUM = "000" + NUM; break;
                    case 1: NUM = "00" + NUM; break;
                    case 2: NUM = EmbeddedStringTable.LookupString(33061) + NUM; break;
                }
                S = S + NUM;
            }

            // The two zeros realign the 56 bits to the encoders' layout. The total is 58
            // characters, which the fixed slices below use up exactly.
            S = "00" + S;
            // The slices after the 3-bit mode are 5, 7, 5, 7, 5, 8, 5, 8 and 5 wide. They match
            // the encoders' field order, from AC through OFF8, even though the variable names
            // suggest otherwise.
            String b1 = S.Substring(0, 3);
            String adrss1 = S.Substring(3, 5);
            String ss2 = S.Substring(8, 7);
            String adrss2 = S.Substring(15, 5);
            String ss1 = S.Substring(20, 7);
            String mm2 = S.Substring(27, 5);
            String b2 = S.Substring(32, 8);
            String mm1 = S.Substring(40, 5);
            String b3 = S.Substring(45, 8);
            String zero = S.Substring(53, 5);

            // The top 3 bits carry the mode, and the first two are padding, so omod is 0 or 1
            // here. Only 0 and 1 can pass the check.
            Int16 omod = Convert.ToInt16(b1, 2);
            Int16 offset1 = Convert.ToInt16(adrss1, 2);
            Int16 offset2 = Convert.ToInt16(ss2, 2);
            Int16 offset3 = Convert.ToInt16(adrss2, 2);
            Int16 offset4 = Convert.ToInt16(ss1, 2);
            Int16 offset5 = Convert.ToInt16(mm2, 2);
            Int16 offset6 = Convert.ToInt16(b2, 2);
            Int16 offset7 = Convert.ToInt16(mm1, 2);
            Int16 offset8 = Convert.ToInt16(b3, 2);
            Int16 zero0 = Convert.ToInt16(zero, 2);

            // The mode decoded from the code chooses which checksum rule is applied. Nothing is
            // written to datic2i before this check passes.
            Result = CONTROLLA_CHECK(codice, omod);
            if (Result)
            {
                // Removes the same biases the encoders add, so offsets become signed step counts.
                // For example, a 5-bit field of 21 gives 21 - 16 = 5.
                offset1 = (short)(offset1 - 16);
                offset2 = (short)(offset2 - 64);
                offset3 = (short)(offset3 - 16);
                offset4 = (short)(offset4 - 64);
                offset5 = (short)(offset5 - 16);
                offset6 = (short)(offset6 - 128);
                offset7 = (short)(offset7 - 16);
                offset8 = (short)(offset8 - 128);
                zero0 = (short)(zero0 - 16);
                // Multiplies each count by the step the encoders divide by. For example, the count
                // 5 in the OFF4 slot gives 5 * 2 = 10, which is the value the encoders began from
                // in the earlier example.
                datic2i[iniettore].M = omod;
                datic2i[iniettore].AC = System.Convert.ToSingle(offset1 * 0.32f);
                datic2i[iniettore].OFF1 = System.Convert.ToSingle(offset2 * 3.33f);
                datic2i[iniettore].OFF2 = System.Convert.ToSingle(offset3 * 1.49f);
                datic2i[iniettore].OFF3 = System.Convert.ToSingle(offset4 * 3.33f);
                datic2i[iniettore].OFF4 = System.Convert.ToSingle(offset5 * 2f);
                datic2i[iniettore].OFF5 = System.Convert.ToSingle(offset6 * 1.25f);
                datic2i[iniettore].OFF6 = System.Convert.ToSingle(offset7 * 0.32f);
                datic2i[iniettore].OFF7 = System.Convert.ToSingle(offset8 * 1.25f);
                datic2i[iniettore].OFF8 = System.Convert.ToSingle(zero0 * 0.32f);
            }
            return Result;
        }

        /// <summary>
        /// One flag per offset pair. When set, the delta encoders clamp to the limit times
        /// CODIFICA_MASSIMA / 1000, and when cleared they clamp to the bare limit. CODIFICA_C2I
        /// does not read them.
        /// </summary>
        public bool applica_percentuale_test1;
        public bool applica_percentuale_test2;
        public bool applica_percentuale_test3;
        public bool applica_percentuale_test4;
        /// <summary>
        /// Read as thousandths in the scaled clamp of both delta encoders.
        /// </summary>
        public int CODIFICA_MASSIMA;

        public int C2I_IMPOSSIBILE;

        public string[] NEWCODE;

        /// <summary>
        /// Inclusive clamp limits per offset. A value equal to a limit is also reassigned, which
        /// matters when scaling is on because the value then moves to the scaled limit.
        /// </summary>
        public float MIN_O1;
        public float MAX_O1;
        public float MIN_O2;
        public float MAX_O2;
        public float MIN_O3;
        public float MAX_O3;
        public float MIN_O4;
        public float MAX_O4;
        public float MIN_O5;
        public float MAX_O5;
        public float MIN_O6;
        public float MAX_O6;
        public float MIN_O7;
        public float MAX_O7;
        public float MIN_O8;
        public float MAX_O8;

        /// <summary>
        /// Per-index records shared by every method. Encoders read and update the entry at inj, and
        /// CALCOLADATI fills the entry at iniettore.
        /// </summary>
        public DATIC2I[] datic2i;
        /// <summary>
        /// Seven text records, one per index, allocated in the constructor.
        /// </summary>
        public DATITEST[] datitest;
    }
}
