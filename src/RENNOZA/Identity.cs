/*
 * Holds one device identification record: a serial string, a device id, the current time, the
 * license expiry time and a Form1.COUNTERS value. Each field is exposed through a get/set property
 * with no checks, so any value, including null for the strings, is stored exactly as given.
 */
using System;

namespace RENNOZA
{
    // Структура таблицы индентификатора устройства
    public class Identity
    {
        //Порт устройства
        private string _Serial;

        //Имя машины
        private string _id_device;

        //Текущее время
        private DateTime _currDateTime;

        //Истекшее время действия лицензии
        private DateTime _expLicDate;

        //Время счетчиков устройства
        private Form1.COUNTERS _counters;

        public string serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                _Serial = value;
            }
        }

        public string id_device
        {
            get
            {
                return _id_device;
            }
            set
            {
                _id_device = value;
            }
        }

        /// <summary>
        /// Both DateTime fields stay at DateTime.MinValue until they are set, so an unset
        /// expLicDate compares earlier than any real date.
        /// </summary>
        public DateTime currdatetime
        {
            get
            {
                return _currDateTime;
            }
            set
            {
                _currDateTime = value;
            }
        }

        public DateTime expLicDate
        {
            get
            {
                return _expLicDate;
            }
            set
            {
                _expLicDate = value;
            }
        }

        public Form1.COUNTERS counters
        {
            get
            {
                return _counters;
            }
            set
            {
                _counters = value;
            }
        }
    }
}
