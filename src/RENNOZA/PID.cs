using System;
using System.Windows.Forms;
using System.Data;
namespace RENNOZA
{
    /// <summary>
    /// Parameters in PID is a field, not a property, so PID.Parameters.Set changes the regulator's
    /// own copy of this struct.
    /// </summary>
    public struct PID_Parameters
    {
        // Proportional, integral and differential coefficients  
        
        private double mK_p; // коэффициент пропорциональности 
        private double mT_i; // время интегрирования
        private double mT_d; // время дифференцирования,
        // discritisation interval  Ts (квант времени - оценивае)
        private double mT_s; 
        // логический флаг указывает, присвоены ли члену ПИД какие-либо значения
        private bool mInitFlag;
        // скорость роста завдання вверх 
        private double mSu; // мин
        // скорость роста завдання вниз
        private double mSd; // мин

        /// <summary>
        /// Fields are assigned as each check passes. A throw part-way leaves earlier fields changed
        /// and InitFlag untouched, which stays false if Set never completed. Su and Sd are percent
        /// of the set-point range per call.
        /// </summary>
        public void Set(double K_p, double T_i, double T_d, double T_s,
        double S_u, double S_d) 
        {
            if (K_p <= 0)
                throw new ArgumentOutOfRangeException("K_p", "K_p能不悪0");
            mK_p = K_p;
            if (T_i <= 0)
                throw new ArgumentOutOfRangeException("T_i", "T_i能不悪0");
            mT_i = T_i;
            // Td may be 0, which removes the derivative term; all other values must be above 0.
            if (T_d < 0)
                throw new ArgumentOutOfRangeException("T_d", "T_d能不毎0");
            mT_d = T_d;

            if (T_s <= 0)
                throw new ArgumentOutOfRangeException("T_s", "T_s能不悪0");
            mT_s = T_s;
            if (S_u <= 0)
                throw new ArgumentOutOfRangeException("S_u", "S_u能 0");
            mSu = S_u;
            if (S_d <= 0)
                throw new ArgumentOutOfRangeException("S_d", "S_d能 0");
            mSd = S_d;
            mInitFlag = true; // Переменным были присвоены значения
        }
        // Условия записи доступа к переменным
        public double Kp { get { return mK_p; } }
        public double Ti { get { return mT_i; } }
        public double Td { get { return mT_d; } }
        public double Ts { get { return mT_s; } }
        public double Su { get { return mSu; } }
        public double Sd { get { return mSd; } }
        public bool InitFlag { get { return mInitFlag; } }
    }

    public struct ActuatorData // Диаметры привода
    {
        // Смещение диапазона выходного сигнала
        private double mInOffset; //Диапазон работы клапана регулировки воды
        // Диапазон выходных значений
        private double mInRange;

        /// <summary>
        /// InputOffset may take any sign; only InputRange must be positive.
        /// </summary>
        public void Set(double InputOffset, double InputRange)
        {
            if (InputRange <= 0)
                throw new
                ArgumentOutOfRangeException("InputRange",
                "Значения должны быть >0");
            mInOffset = InputOffset;
            mInRange = InputRange;
        }

        // Условия доступа к переменным 
        public double InOffset { get { return mInOffset; } }
        public double InRange { get { return mInRange; } }

    }

    // Параметры Регулирования
    public class SetPointParameter
    {
        // Text box Значения
        private double textBoxValue; // Поле входных значений 

        // Определение минимального и максимального значения на текст бокс
        private double maxValue;
        /// <summary>
        /// Until SetRange is called, min and max are both 0, so SetValue accepts only 0.
        /// </summary>
        private double minValue;

        // Получить Поле Существующего значения
        public void SetRange(double min, double max)
        {
            // Записать считанные значения
            maxValue = max;
            // min <= max is not checked. A stored value outside the new range is reset to min,
            // whether it was above or below.
            minValue = min;

            // Проверка, указано значение находится в пределах диапазона
            if (textBoxValue > maxValue)
            {
                // Перезапись значений записанных
                textBoxValue = minValue;
            }
            else if (textBoxValue < minValue)
            {
                // Перезапись значений записанных
                textBoxValue = minValue;
            }
        }

        // Перезапись значенииия
        public void SetValue(double val)
        {
            // Конечное значения
            if ((val < minValue) || (val > maxValue))
                throw new ArgumentOutOfRangeException("val");
            // Both bounds are inclusive.
            textBoxValue = val;
        }

        // Получить Существующее значения
        public double GetValue()
        {
            return textBoxValue;
        }

        // Найти сумму лимитов
        public double GetRange()
        {
            return maxValue - minValue;
        }
    }

    public enum RegulatorType { PI, PID }
    public enum OutputType { Incremental }
    // Number of past deviations kept for the derivative; FD is the default of 3
    public enum PreviousStepsNumber : byte { Two = 2, FD = 3 }

    public class PID
    {
        // Ссылка на инициализаторы регулятора
        public PID_Parameters Parameters;
        public SetPointParameter SetPoint;
        public ActuatorData Actuator;

        // Режим регулирования
        private RegulatorType mRegulatorType;

        // Выходные данные режима регулирования
        private OutputType mOutputType;

        // Флаг режима, когда регулирование отключено
        public bool Stopped;

        // Максимальное значение выхода регулятора
        private double mRegulatorMaxOutput;

        // Следующее значения уставки, используемое в регуляторе стадии расчета
        private double mSP_used;

        // Циркулярный буфер, видоизменения прошлых отклонений
        private double[] mPrevErrors;

        // Интегрированные отклонения
        private double mIntegratedErrors;

        // Экемпляр Трекинга
        private TrackingLog mTrackingData;

        //Конструктор, которыйэ комбинировать 3 типа регулир
        public PID(RegulatorType RegMode, OutputType OutMode, PreviousStepsNumber N)
        {
            // A new regulator is stopped; Start must be called before SetNewEntry computes
            // anything.
            Stopped = true; // Регулятор останавливается

            // Выходной сигнал защищен максимальным значением
            // стандартное максимальное значение 
            mRegulatorMaxOutput = 100.0;

            // Установка сигналов трансмиссии
            mRegulatorType = RegMode;
            mOutputType = OutMode;

            // Установка размеров циркулярного буфера
            mPrevErrors = new double[(byte)N];

            // Очистка элемента по умолчанию
            Array.Clear(mPrevErrors, 0, (byte)N);

            // Создание инициализатора параметров уставки
            SetPoint = new SetPointParameter();

            // Инициализация значения привода
            Actuator.Set(0, 100);

            // Создание объекта трекинга
            mTrackingData = new TrackingLog();
        }

        // Конструктор по умолчанию - 3 сигнала
        public PID()
            : this(RegulatorType.PI, OutputType.Incremental, PreviousStepsNumber.FD)
        {

        }
        // Циркулярный буфер пред. отклонений
        private static double ShiftArray(double[] arr, double new_val)
        {
            // The buffer length must be at least 1, or arr[size - 1] throws. Worked example: [a,
            // b, c] shifted with x becomes [x, a, b] and returns c.
            int size = arr.Length;
            double val = arr[size - 1];

            // Циркулярный буфер
            for (int i = size - 1; i > 0; --i)
                arr[i] = arr[i - 1];
            // Загрузка значения в первую ячейку буфера
            arr[0] = new_val;

            return val;
        }

        // Вычисление нового значения регулятора
        public double SetNewEntry(double NewEntry)
        {
            // Проверка, было ли установлено значение ОДЗ
            if (!Parameters.InitFlag)
                throw new ApplicationException("Нет инициализатора");

            // Проверяем не занят ли регулятор, если да - то вычисление завершить
            if (Stopped)
                return Actuator.InOffset;

            // Минимальное значение выхода регулятора
            double minOut = (mOutputType == OutputType.Incremental) ? -mRegulatorMaxOutput : 0.0;

            // Изменяем значение уставки для нового значения
            // Скорость Прироста вверх 
            double SettedMaxSpeed = SetPoint.GetRange() * (Parameters.Su / 100.0);
            // Скорость прироста вниз
            double SetetedMinSpeed = SetPoint.GetRange() * (Parameters.Sd / 100.0);

            // Эксраполяция нового значения
            if (SetPoint.GetValue() > mSP_used + SettedMaxSpeed)
            {
                // Worked example of the ramp: range 100 and Su 2 give 2 units per call, so a step
                // from 0 to 50 takes 25 calls.
                mSP_used += SettedMaxSpeed;
            }

            else if (SetPoint.GetValue() < mSP_used - SetetedMinSpeed)
            {
                // The downward ramp uses Sd the same way; within one step of the target, the
                // target is taken exactly.
                mSP_used -= SetetedMinSpeed;
            }
            else
            {
                // Значения уставки получены-действительны
                mSP_used = SetPoint.GetValue();
            }

            // Определение текущего неправильного показания. И параметры ПИД, Интегрирование
            // Диффиренцирование

            // Предварительный расчет ошибок
            // текущая ошибка
            double currError = mSP_used - NewEntry;

            // Пропорциональные преобразования
            double prop = Parameters.Kp * currError;

            // Дифференцирование "приперевывающие"
            // Обновление циркулярного буфера отклонений
            double oldestError = ShiftArray(mPrevErrors,
            Parameters.Kp * currError);
            // Кол-во ячеек отклонений
            int N_Prev = mPrevErrors.Length;
            //Диффиринцирование
            double der = (prop - oldestError) /
            ((double)N_Prev * Parameters.Ts);

            // Параметр дифференцирования
            double Diff = Parameters.Td * der;

            // Если регулятор ПИ-типа, посчитай интегрирование отклонений
            if (mRegulatorType == RegulatorType.PI)
                mIntegratedErrors += prop * (Parameters.Ts / Parameters.Ti);

            //Расчет выходного сигнала регулятора
            double pidReg = prop + mIntegratedErrors + Diff;


            // Определение установленного максимльного значения
            if (pidReg > mRegulatorMaxOutput)
            {
                // Препятствие для интегрального извоза
                if (mIntegratedErrors > mRegulatorMaxOutput)
                    mIntegratedErrors = mRegulatorMaxOutput;
                // Сверх-регулирование путем максимума
                pidReg = mRegulatorMaxOutput;
            }
            else if (pidReg < minOut)
            {
                // Препятствие интегрирование перд установленным значением
                // Min - нижний край
                if (mIntegratedErrors < minOut)
                    mIntegratedErrors = minOut;
                // Сверх-регулирование
                pidReg = minOut;
            }
            // Перезаписываем сигнал регулятора в сигнал рабочего окна регулирования
            double output = pidReg * (Actuator.InRange /
               mRegulatorMaxOutput) + Actuator.InOffset;

            // The row holds the integral after clamping and the scaled output. Rounding happens
            // only in the log.
            mTrackingData.AddRow(currError, prop, mIntegratedErrors,
               Diff, output);

            // Перезаписываем output
            return output;
        }

        // Starting the regulator and clearing intermediate values
        public void Start()
        {
            Array.Clear(mPrevErrors, 0, mPrevErrors.Length);
            // The ramp restarts from set point 0, not from the last process value.
            mIntegratedErrors = mSP_used = 0;
            Stopped = false;
        }

        // Прекращение действия
        public void Stop()
        {
            Stopped = true;
        }

        // Задаем переменную - видимую
        public DataTable GetTrackingData()
        {
            // Returns the live table, so later AddRow calls show up in it.
            return mTrackingData.TrackingTable;
        }

        // Максимально возможный выход блока измерения регулятора
        public double RegulatorMaxOutput
        {
            get { return mRegulatorMaxOutput; }
            set
            {
                // Must stay above 0, since output scaling divides by it.
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("value");
                mRegulatorMaxOutput = value;
            }
        }
    }
}

internal class TrackingLog
{
    // Максимальное количество значений, которые могут быть сохранены 
    // в таблице данных
    private const int MAXRECORDS = 150; // Значиения отклонений

    // Сохраняем данные трекинга для метода таблицы данных 
    private DataTable Отклонения;
    public DataTable TrackingTable
    {
        get { return Отклонения; }
    }

    public TrackingLog()
    {
        //Создайте нетипизированный DataTable и добавьте столбцы.
        Отклонения = new DataTable();
        TrackingTable.Columns.Add("currError", typeof(double));
        TrackingTable.Columns.Add("prop", typeof(double));
        TrackingTable.Columns.Add("IntegratedErrors", typeof(double));
        TrackingTable.Columns.Add("Diff", typeof(double));
        TrackingTable.Columns.Add("output", typeof(double));
    }

    // Внесение изменений данных в table для каждого цикла вычислений
    // Максимальное расход пары - Устанавливает максимальное
    // кол-во данных для просмотра
    public void AddRow(double a, double b, double c, double d, double e)
    {
        // Записи
        DataRowCollection rows = Отклонения.Rows;
        // Новая строчка для таблицы
        DataRow row = Отклонения.NewRow();
        //Добавление параметров в строку
        row["currError"] = Math.Round(a, 3);
        row["prop"] = Math.Round(b, 3);
        row["IntegratedErrors"] = Math.Round(c, 3);
        row["Diff"] = Math.Round(d, 3);
        row["output"] = Math.Round(e, 3);
        // Проверка значений таблицы вносимых в строку
        if (rows.Count == MAXRECORDS)
        {
            // Once full, the oldest row (the last index) is removed before the insert, so the count stays at
            // 150. The newest row is always at index 0.
            rows.RemoveAt(MAXRECORDS - 1);
        }
        // Добавление строки в позицию 0 во всей коллекации строк.
        rows.InsertAt(row, 0);
    }
}
