/*
 * Checks a licence and an activation record for this machine. The constructor uses the clock and
 * the activation record's last write time to decide whether fallback decryption is allowed. The
 * loaders then decrypt the base64 licence, option and injector files in the application folder
 * with one of two keys and pass the text to the IO conversion call. LoadLicense fills the static
 * MachineId and LicenseCode, and GetRemainingDays also fills ExpiryDate. IsActivated compares that
 * static code against the encrypted record under log, so one of those two calls must run first.
 * WriteActivation and UpdateLastExecution rewrite the record, which also moves the write time the
 * constructor reads.
 */
using System.Collections;
using System.Text;
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;
using System.Linq;
using CryptoLib;
using System.IO;
using RENNOZA;

class LicenseChecker
{
    /// <summary>
    /// Key tried second by the licence and option loaders, and only when offline mode is on; the
    /// injector loader tries it first.
    /// </summary>
    private string fallbackKey;
    /// <summary>
    /// Key tried first by the licence and option loaders, and used for the retry by the injector
    /// loader.
    /// </summary>
    private string primaryKey;
    /// <summary>
    /// Set only in the constructor; when true, a failed primary-key decryption of the licence or
    /// option file is retried with the fallback key.
    /// </summary>
    private bool offlineActive;
    private RSAxParameters.RSAxHashAlgorithm[] hashAlgorithms; 
    /// <summary>
    /// Parsed from a fixed string with Convert.ToDateTime, so the order of day and month follows
    /// the current culture.
    /// </summary>
    private DateTime registrationDeadline;
    /// <summary>
    /// Static, so the code from the last successful licence read is shared by every instance and
    /// read back by IsActivated.
    /// </summary>
    public static string LicenseCode { get; set; }
    public static string MachineId { get; set; }
    /// <summary>
    /// Set only by GetRemainingDays, before the machine id check, so it holds the file's expiry
    /// even for a licence issued to another machine.
    /// </summary>
    public static DateTime ExpiryDate { get; set; }
    public LicenseChecker()
    {
        fallbackKey = "<FALLBACK_KEY>";
        primaryKey = "<PRIMARY_KEY>";
        offlineActive = false;
        hashAlgorithms = new RSAxParameters.RSAxHashAlgorithm[7] { RSAxParameters.RSAxHashAlgorithm.SHA256, RSAxParameters.RSAxHashAlgorithm.Unknown,
                RSAxParameters.RSAxHashAlgorithm.None,
                RSAxParameters.RSAxHashAlgorithm.MD5,
                RSAxParameters.RSAxHashAlgorithm.SHA1,
                RSAxParameters.RSAxHashAlgorithm.SHA256,
                RSAxParameters.RSAxHashAlgorithm.SHA512 };
        registrationDeadline = Convert.ToDateTime("04/11/2018 12:00");
        // Days truncates toward zero and the deadline carries a noon time: three calendar days
        // past the deadline gives -2 days 12 hours, so Days is -2 and offline mode turns on; two
        // days past gives -1 and it stays off.
        TimeSpan ts = registrationDeadline - DateTime.Today;
        int Days = ts.Days;
        if (Days < -1)
        {
            offlineActive = true;
            // The second test uses the activation record's last write time instead of today;
            // File.GetLastWriteTime returns a fixed early timestamp when the file is missing,
            // which makes Days large and positive and switches offline mode back off.
            DateTime date_now = File.GetLastWriteTime(AppDomain.CurrentDomain.BaseDirectory +@"\log\readme.txt");
            registrationDeadline = Convert.ToDateTime("04/11/2018 12:00");
            ts = registrationDeadline - date_now;
            Days = ts.Days;
            // Offline mode stays on only if both today and the record's write time are more than
            // one whole day past the deadline.
            if (Days <- 1)
            {

            }
            else
            {
                offlineActive = false;
            }
        }
    }
    /// <summary>
    /// Returns null when the licence file is missing, or when primary-key decryption fails with
    /// offline mode off; if the fallback attempt also fails, its exception reaches the caller.
    /// </summary>
    public DataLicense LoadLicense()
    {            
        DataLicense results = null;
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\license.txt") == true)
        {
            string nfile = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\license.txt");

            try
            {
                // Any throw from base64 decoding, decryption or conversion in this block sends
                // control to the fallback path.
                RabCrypto rab = new RabCrypto(primaryKey, 1005);

                rab.RSAxHashAlgorithm = hashAlgorithms[0];

                byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);

                string asas = Encoding.UTF8.GetString(dec_str);

                results = (DataLicense)IO.convertFromJSONToObject<DataLicense>(asas);

                // The statics are updated only after the decrypted text converts, so a failed read
                // leaves their previous values in place.
                string sn = GetMachineId();
                LicenseChecker.MachineId = sn;
                LicenseChecker.LicenseCode = results.Code;
            }
            catch (Exception ex) {
                if (offlineActive == true)
                {
                    RabCrypto rab = new RabCrypto(fallbackKey, 1005);
                    rab.RSAxHashAlgorithm = hashAlgorithms[0];//SHA256
                    byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                    string asas = Encoding.UTF8.GetString(dec_str);
                    results = (DataLicense)IO.convertFromJSONToObject<DataLicense>(asas);
                    string sn = GetMachineId();
                    LicenseChecker.MachineId = sn;
                    LicenseChecker.LicenseCode = results.Code;
                }
            }
        }
        return results;
    }
    /// <summary>
    /// Follows the same two-key sequence as LoadLicense but touches no static state; null means no
    /// file, or a primary failure with offline mode off.
    /// </summary>
    public DataOption LoadOption()
    {
        DataOption results =null;
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\option.bol") == true)
        {
            string nfile = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\option.bol");

            try {
                RabCrypto rab = new RabCrypto(primaryKey, 1005);
                rab.RSAxHashAlgorithm = hashAlgorithms[0];
                byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                string asas = Encoding.UTF8.GetString(dec_str);
                results = (DataOption)IO.convertFromJSONToObject<DataOption>(asas);
            } catch (Exception ex) {
                if (offlineActive == true)
                {
                    RabCrypto rab = new RabCrypto(fallbackKey, 1005);
                    rab.RSAxHashAlgorithm = hashAlgorithms[0];//SHA256
                    byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                    string asas = Encoding.UTF8.GetString(dec_str);
                    results = (DataOption)IO.convertFromJSONToObject<DataOption>(asas);
                }
            }
            
            
        }
        return results;
    }
    public InjectorList LoadInjectorList()
    {
        // Starts from an empty list so a missing file still yields an object; the key order is
        // reversed and the primary retry runs whatever the offline flag, so only a failure with
        // both keys throws.
        InjectorList results = new InjectorList();
        
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\injector.bol") == true)
        {
            string nfile = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\injector.bol");

            try
            {
                RabCrypto rab = new RabCrypto(fallbackKey, 1005);
                rab.RSAxHashAlgorithm = hashAlgorithms[0];
                byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);

                string asas = Encoding.UTF8.GetString(dec_str);

                results = (InjectorList)IO.convertFromJSONToObject<InjectorList>(asas);
            }
            catch (Exception ex) {
                RabCrypto rab = new RabCrypto(primaryKey, 1005);
                rab.RSAxHashAlgorithm = hashAlgorithms[0];//SHA256
                byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                string asas = Encoding.UTF8.GetString(dec_str);
                results = (InjectorList)IO.convertFromJSONToObject<InjectorList>(asas);
            }
        }
        return results;
    }

    public bool IsFallbackEnabled()
    {            
        return offlineActive;
    }

    public  int GetRemainingDays()
    {
        // The result is the remaining days, 0 for expired, 365 for the grace case, or -1 for a
        // missing, foreign or unreadable licence; a primary-key failure with offline mode off
        // returns -1 without a message.
        int results = -1;
        // Every refusal shows the machine id, whatever the licence file holds.
        LicenseChecker.MachineId = GetMachineId();
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\license.txt") == true)
        {
            string nfile = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\license.txt");
            try
            {
                RabCrypto rab = new RabCrypto(primaryKey, 1005);
                rab.RSAxHashAlgorithm = hashAlgorithms[0];
                byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                string asas = Encoding.UTF8.GetString(dec_str);
                DataLicense License = (DataLicense)IO.convertFromJSONToObject<DataLicense>(asas);
                LicenseChecker.ExpiryDate = License.ExipedDateLic;
                string sn = GetMachineId();
                LicenseChecker.MachineId = sn;
                LicenseChecker.LicenseCode = License.Code;
                // Compares the licence id to the id built by GetMachineId, so a change of
                // processor or network adapter makes the licence read as invalid.
                if (sn == License.id)
                {
                    if (License.ExipedDateLic > DateTime.Today)
                    {
                        // An expiry later today, e.g. at 10:00, gives 10 hours and Days 0, so a
                        // licence ending today returns 0 through this branch.
                        results = (License.ExipedDateLic - DateTime.Today).Days;
                    }
                    else
                    {
                        // Truncation decides the case: an expiry yesterday at 18:00 is -6 hours,
                        // so Days is 0 and gets the grace value 365; an expiry two days ago gives
                        // -2 and counts as expired.
                        results = (License.ExipedDateLic - DateTime.Today).Days;
                        if (results == 0)
                        {
                            results = 365;
                            MessageBox.Show("please activate before the end of the day", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Your license has expired, enter the new license", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            results = 0;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("invalid license", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    results = -1;
                }
            }
            catch (Exception ex) {
                // The fallback repeats the primary checks but catches its own failures, so only on
                // this path does an unreadable licence show a message.
                if (offlineActive == true)
                {
                    try {
                        RabCrypto rab = new RabCrypto(fallbackKey, 1005);
                        rab.RSAxHashAlgorithm = hashAlgorithms[0];//SHA256
                        byte[] dec_str = rab.Decrypt(Convert.FromBase64String(nfile), false, false);
                        string asas = Encoding.UTF8.GetString(dec_str);
                        DataLicense License = (DataLicense)IO.convertFromJSONToObject<DataLicense>(asas);
                        LicenseChecker.ExpiryDate = License.ExipedDateLic;
                        string sn = GetMachineId();
                        LicenseChecker.MachineId = sn;
                        LicenseChecker.LicenseCode = License.Code;
                        if (sn == License.id)
                        {
                            if (License.ExipedDateLic > DateTime.Today)
                            {
                                results = (License.ExipedDateLic - DateTime.Today).Days;
                            }
                            else
                            {
                                results = (License.ExipedDateLic - DateTime.Today).Days;
                                if (results == 0)
                                {
                                    results = 365;
                                    MessageBox.Show("please activate before the end of the day", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Your license has expired, enter the new license", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    results = 0;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("invalid license", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            results = -1;
                        }
                    } catch (Exception eex) {
                        MessageBox.Show("invalid license", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        results = -1;
                    }
                }
            }
        }
        else
        {
            // The prompt text and the machine id are joined with no separator.
            MessageBox.Show("Enter License"+ GetMachineId(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            results = -1;
        }
        return results;
    }
    /// <summary>
    /// get serial number 
    /// </summary>
    public string GetMachineId()
    {
        // Holds the upper-cased ProcessorId of the last processor WMI returns, or sixteen X
        // characters when that query throws.
        string a = ""; 
        // cpu id  , mas addres 
        string gg = "";
        try
        {
            var mbs = new ManagementClass("Win32_Processor");
            ManagementObjectCollection mbsList = mbs.GetInstances();
            foreach (ManagementObject mo in mbsList)
            {
                a = (mo.Properties["ProcessorId"].Value.ToString()).ToUpper();
            }
            mbs = null;
        }
        catch
        {
            a = "XXXXXXXXXXXXXXXX";
        }
        // Adapters from Win32_NetworkAdapter are kept in query order so the configuration loop
        // below can pair them by position.
        ArrayList nic = new ArrayList();
        ManagementObjectSearcher searcher = new ManagementObjectSearcher(
            "SELECT * FROM Win32_NetworkAdapter");
        foreach (ManagementObject mo in searcher.Get())
        {
            ConfigValues a1 = new ConfigValues();
            a1.Primary = mo["ProductName"].ToString();
            a1.Secondary = mo["DeviceID"].ToString();
            nic.Add(a1);
        }
        ManagementObjectSearcher wmiNetworkAdapterConfig =
            new ManagementObjectSearcher(
                "SELECT * FROM Win32_NetworkAdapterConfiguration");
        int i = 0;
        foreach (ManagementObject adapter in wmiNetworkAdapterConfig.Get())
        {
            // The i-th configuration is matched to the i-th adapter; configurations beyond the
            // adapter count are skipped, and an adapter whose Secondary equals Virtual is ignored.
            if (i < nic.Count)
            {
                ConfigValues nn = (ConfigValues)nic[i];
                if (nn.Secondary != "Virtual")
                {
                    if (adapter["MacAddress"] != null)
                    {
                        // Later adapters overwrite earlier ones, so the last non-null MacAddress
                        // wins.
                        gg = adapter["MacAddress"].ToString();
                    }
                    else
                    {
                        nn.Tertiary = "<Null>";
                    }
                }
            }
            i = i + 1;
        }
        gg = gg.ToUpper();
        gg = gg.Trim();
        // Pads to at least 12 characters; an empty result becomes twelve X characters.
        if (gg.Length < 12)
        {
            int yy = 12 - gg.Length;
            int u = 0;
            while (u < yy)
            {
                gg = gg + "X";
                u = u + 1;
            }
        }
        // Example: the MAC 00:1A:2B:3C:4D:5E is 17 characters, so its last 12 are :2B:3C:4D:5E,
        // leading colon included.
        return a.Substring(0, 12) + gg.Substring(gg.Length - 12, 12);
    }
    /// <summary>
    /// get motherboard serial number
    /// </summary>
    public String GetHardwareSerial()
    {
        // Takes the SerialNumber of the last baseboard listed and returns an empty string if the
        // query or the conversion throws.
        string hasil = "";
        try
        {

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection queryCollection = searcher.Get();

            foreach (ManagementObject m in queryCollection)
            {
                hasil = m["SerialNumber"].ToString();
            }
            return hasil;
        }
        catch (Exception ex)
        {
            return hasil;
        }

    }
    /// <summary>
    /// function reverse string 
    /// </summary>
    public string ReverseString(string a)
    {
        
        string input = a;
        char[] arr = input.ToCharArray();      
        Array.Reverse(arr);            
        return (new string(arr));
    }
    /// <summary>
    /// check internet 
    /// </summary>
    public bool HasInternetAccess()
    {
        try
        {
            // Success means only that the fixed address could be opened; the stream is closed at
            // once without reading.
            using (WebClient client = new WebClient())
            {
                using (client.OpenRead("https://id.search.yahoo.com"))
                {
                    return true;
                }
            }
        }
        catch
        {
            return false;
        }
    }
    public bool CanPingServer()
    {
        Ping ping = new Ping();
        // Sends a 32-byte zeroed payload with a 1750 ms timeout; any status other than Success, or
        // any exception, counts as unreachable.
        byte[] data = new byte[32];
        PingOptions options = new PingOptions();
        try
        {
            PingReply reply = ping.Send("id.search.yahoo.com", 1750, data, options);
            return reply != null && reply.Status == IPStatus.Success;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// check activation online 
    /// </summary>
    public bool IsActivated(bool online, string input)
    {
        
        // The record's SerialNumber is compared against the static LicenseCode, so LoadLicense or
        // GetRemainingDays must have run first.
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt") == true)
        {
            try
            {
                string clo = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt");
                clo = CryptoUtil.DecryptString(clo);

                DataActivation Active = (DataActivation)IO.convertFromJSONToObject<DataActivation>(clo);
                string gg = GetMachineId();
                if (gg == Active.id && LicenseChecker.LicenseCode == Active.SerialNumber)
                {
                    DateTime today = DateTime.Now;
                    // Days > -1 lets an activation date up to just under a day ahead of the local
                    // clock pass: 20 hours ahead is Days 0 and passes, while 30 hours ahead is
                    // Days -1 and fails.
                    if ((today - Active.date_activation).Days>-1)
                    {
                        if ((today - Active.last_execution).Days > -1)
                        {
                            return true; 
                        }
                    }
                }
            }
            catch
            {
                // Any read, decryption or conversion failure rewrites the record from the time
                // source instead of refusing, whatever the online flag.
                return WriteActivation(input);
            }
        }
        else if (online == true)
        {
            // Without a record, activation is written only when the caller passes online as true.
            return WriteActivation(input);
        }
        return false;
    }
    public bool WriteActivation(string data_input)
    {
        // The date comes from Form1.GetFastestNISTDate; a year of 1716 stops here with nothing
        // written.
        DateTime results = Form1.GetFastestNISTDate();
        if (results.Year == 1716)
        {
            return false;
        }
        // Both dates start as the fetched time, and the serial is the caller's input rather than
        // LicenseCode, so later IsActivated checks pass only if the two match.
        DataActivation Active = new DataActivation() { SerialNumber = data_input, id = GetMachineId(), date_activation = results, last_execution = results };
        string str = IO.convertFromObjectToJSON(Active);
        str = CryptoUtil.EncryptString(str);
        // Overwrites the record and moves its write time, which the constructor reads;
        // File.WriteAllText throws if the log folder does not exist.
        File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt", str);
        return true;
    }
    /// <summary>
    /// re check activation online 
    /// </summary>
    public bool UpdateLastExecution()
    {
        // There is no try block here, so a record that fails to decrypt or convert throws to the
        // caller instead of returning false.
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt") == true)
        {
            string clo = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt");
            clo = CryptoUtil.DecryptString(clo);
            DataActivation Active = (DataActivation)IO.convertFromJSONToObject<DataActivation>(clo);
            DateTime today = DateTime.Now;
            // Uses the local clock, unlike WriteActivation, and the rewrite also moves the write
            // time the constructor checks.
            Active.last_execution = today;
            string str = IO.convertFromObjectToJSON(Active);
            str = CryptoUtil.EncryptString(str);
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"\log\readme.txt", str);
            return true;
        }

        return false;
    }
}
