/*
 * Parses the command-line arguments as invariant-culture floats, rejects an empty or unparseable
 * list with exit code 1, and otherwise prints the arithmetic mean of the numbers. Main wires the
 * stages by hand rather than through their DoIt methods. The sender writes the data into the
 * receiver's Signal. The receiver checks and returns it. MeanProcessing averages it into a Mean,
 * and ConsoleOutput prints it, so SendSignal must run before RecieveSignal.
 */
using System;
using System.Globalization;
using System.Linq;
using IQMContracts;

namespace Pipeline
{
    class NumberSender : IIQMFeatureSignalSender<Data<float[]>>
    {
        /// <summary>
        /// Must be set before SendSignal, which stores the same Data object on Target; a null
        /// Target makes it throw.
        /// </summary>
        public NumberReciever Target { get; set; }
        public string Name => "sender";
        public string Description => "Sends the numbers to its reciever";
        public Data<float[]> Signal { get; set; }

        public void SendSignal(Data<float[]> signalToSend)
        {
            Signal = signalToSend;
            Target.Signal = signalToSend;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any input that is not a Data&lt;float[]&gt;;
        /// the result is the recorded DataSize, not the array length.
        /// </summary>
        public ulong DoIt(object input)
        {
            SendSignal((Data<float[]>)input);
            return Signal.DataSize;
        }
    }

    class NumberReciever : IIQMFeatureSignalReciever<Data<float[]>>
    {
        public string Name => "reciever";
        public string Description => "Takes the numbers that were sent to it";
        public Data<float[]> Signal { get; set; }

        /// <summary>
        /// Returns whatever Signal was last assigned; if none was, calling CheckConsistensy on null
        /// throws NullReferenceException.
        /// </summary>
        public Data<float[]> RecieveSignal()
        {
            Signal.CheckConsistensy();
            return Signal;
        }

        public ulong DoIt(object input)
        {
            Signal = (Data<float[]>)input;
            return RecieveSignal().DataSize;
        }
    }

    class Mean : IMetric<double>
    {
        public double Metric { get; set; }

        public double SetFromFloat(float floatMetric)
        {
            Metric = floatMetric;
            return Metric;
        }

        public float ConvertToFloat() => (float)Metric;

        public void CheckConsistensy()
        {
        }
    }

    class MeanProcessing : IIQMFeatureProcessing<IMetric<double>, Data<float[]>>
    {
        public string Name => "mean";
        public string Description => "Computes the mean of the numbers";
        /// <summary>
        /// A null ProcessingData yields a null ulong?, and a null compared with 0 is false, so it
        /// reports not ready.
        /// </summary>
        public bool ReadyForProcessing => ProcessingData?.DataSize > 0;
        public Data<float[]> ProcessingData { get; set; }

        public IMetric<double> CalculateMetric(Data<float[]> inputData)
        {
            var mean = new Mean();
            // The float sum is divided by DataSize converted to float: values 2, 4, 9 give 15 / 3
            // = 5.
            mean.SetFromFloat(inputData.DataValue.Sum() / inputData.DataSize);
            return mean;
        }

        public ulong DoIt(object input)
        {
            ProcessingData = (Data<float[]>)input;
            CalculateMetric(ProcessingData);
            return ProcessingData.DataSize;
        }
    }

    class ConsoleOutput : IIQMFeatureResultOutput<IMetric<double>>
    {
        public string Name => "console";
        public string Description => "Prints the metric";
        public IMetric<double> Metric { get; set; }

        /// <summary>
        /// InvariantCulture keeps the decimal point as "." in every locale, printing e.g. "mean:
        /// 2.5".
        /// </summary>
        public void Present() =>
            Console.WriteLine("mean: " + Metric.ConvertToFloat().ToString(CultureInfo.InvariantCulture));

        public ulong DoIt(object input)
        {
            Metric = (IMetric<double>)input;
            Present();
            return 1;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            var source = new DataSource<string[]> { DataInput = args };
            source.CheckConsistensy();
            // Unparseable arguments become NaN, so "1 x" yields [1, NaN] and fails the check
            // below; a literal "NaN" argument is rejected the same way.
            var values = source.DataInput
                .Select(a => float.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : float.NaN)
                .ToArray();
            if (values.Length == 0 || values.Any(float.IsNaN))
            {
                Console.Error.WriteLine("usage: Pipeline <number> [<number> ...]");
                return 1;
            }

            // DataSize is stored separately from the array, so it is set here from the array
            // length.
            var numbers = new Data<float[]> { DataValue = values, DataSize = (ulong)values.Length };
            var reciever = new NumberReciever();
            var sender = new NumberSender { Target = reciever };
            var processing = new MeanProcessing();
            var output = new ConsoleOutput();

            sender.SendSignal(numbers);
            output.Metric = processing.CalculateMetric(reciever.RecieveSignal());
            output.Present();
            return 0;
        }
    }
}
