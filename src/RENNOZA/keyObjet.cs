/*
 * Holds three unvalidated read-write values in the RENNOZA namespace: an integer type identifier
 * and two strings exposed as key_type and key_sn.
 */
namespace RENNOZA
{
    public class keyObjet
	{
		private int idKeyType;
		private string keyType;
		private string keySn;
		public int id_key_type
		{
			get
			{
				return idKeyType;
			}
			set
			{
				idKeyType = value;
			}
		}
		public string key_type
		{
			get
			{
				return keyType;
			}
			set
			{
				keyType = value;
			}
		}
		public string key_sn
		{
			get
			{
				return keySn;
			}
			set
			{
				keySn = value;
			}
		}
	}
}
