/*
 * Holds one license record as public fields with no checks or logic: a code, id and software name
 * with a license expiry date, six serial-number strings each paired with its own DateTime, plus
 * num_parameter, revision and DateLockProgram. Callers fill it either through the full constructor
 * or by assigning fields after the parameterless one.
 */
namespace RENNOZA
{
    using System;
    using System.Windows.Forms;

    public class DataLicense
    {
        public string Code;
        public string id;
        public string SWName;
        public DateTime ExipedDateLic;
        /// <summary>
        /// DateLockProgram is not a constructor parameter, so it stays DateTime.MinValue unless a
        /// caller assigns it directly.
        /// </summary>
        public DateTime DateLockProgram;
        public string CoderSN;
        public DateTime ExiredDateCoder;
        public string QRcoderSN;
        public DateTime ExiredDateQRCoder;
        public string IICcoderSN;
        public DateTime ExiredDateIICCoder;
        public string IQAcoderSN;
        public DateTime ExiredDateIQACoder;
        public string ISAcoderSN;
        public DateTime ExiredDateISACoder;
        public string RFUcoderSN;
        public DateTime ExiredDateRFUCoder;
        /// <summary>
        /// num_parameter and revision are kept as strings; nothing here parses or checks them.
        /// </summary>
        public string num_parameter;
        public string revision;
        /// <summary>
        /// Leaves every field at its default: strings null, dates DateTime.MinValue, and revision
        /// null rather than "0".
        /// </summary>
        public DataLicense()
        {
            
        }

        /// <summary>
        /// Each argument is copied into the field of the same name. Serial numbers and dates pair
        /// up by position, so swapping two arguments of the same type still compiles but stores
        /// them under the wrong fields.
        /// </summary>
        public DataLicense(string Code, string id, string SWName, DateTime ExipedDateLic, string CoderSN, DateTime ExiredDateCoder, string QRcoderSN, DateTime ExiredDateQRCoder, string IICcoderSN, DateTime ExiredDateIICCoder, string IQAcoderSN, DateTime ExiredDateIQACoder, string ISAcoderSN, DateTime ExiredDateISACoder, string RFUcoderSN, DateTime ExiredDateRFUCoder, string num_parameter)
        {
            this.Code = Code;
            this.id = id;
            this.SWName = SWName;
            this.ExipedDateLic = ExipedDateLic;
            this.CoderSN = CoderSN;
            this.ExiredDateCoder = ExiredDateCoder;
            this.QRcoderSN = QRcoderSN;
            this.ExiredDateQRCoder = ExiredDateQRCoder;
            this.IICcoderSN = IICcoderSN;
            this.ExiredDateIICCoder = ExiredDateIICCoder;
            this.IQAcoderSN = IQAcoderSN;
            this.ExiredDateIQACoder = ExiredDateIQACoder;
            this.ISAcoderSN = ISAcoderSN;
            this.ExiredDateISACoder = ExiredDateISACoder;
            this.RFUcoderSN = RFUcoderSN;
            this.ExiredDateRFUCoder = ExiredDateRFUCoder;
            this.num_parameter = num_parameter;
            // This constructor always sets revision to "0", whatever the caller passes.
            revision = "0";
        }
    }
}
