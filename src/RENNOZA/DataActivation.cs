/*
 * Holds one activation record: a serial number, a machine id, and the activation and last-run
 * times. LicenseChecker encrypts this record into the log file and checks it on read against the
 * current machine id and licence code.
 */
using System.Windows.Forms;
using System;

namespace RENNOZA
{
    public class DataActivation
    {
        private string _sn;
        private string _id;
        private DateTime _date_activation;
        private DateTime _last_execution;
        public string SerialNumber { get => _sn; set => _sn = value; }        
        public string id { get => _id; set => _id = value; }
        public DateTime date_activation { get => _date_activation; set => _date_activation = value; }
        public DateTime last_execution { get => _last_execution; set => _last_execution = value; }
        public  DataActivation() { }
        /// <summary>
        /// The parameter order is sn then id, and swapping the two string arguments still compiles.
        /// </summary>
        public DataActivation(string sn,string id, DateTime date_activation, DateTime last_execution)
        {            
            this.id = id;
            this.SerialNumber = sn;
            this.date_activation = date_activation;
            this.last_execution = last_execution;
        }       
	}
	
}
