/*
 * Holds one named column's descriptive values as plain settable properties with no logic or
 * checks, so the values agree with each other only as far as whatever fills them makes them.
 */
namespace Oraculo.Tests.Helpers {
    public class DescriptiveTableColumn {
        public string Name { get; set; }

        /// <summary>
        /// Contagem is the only integer member; every other value is a double.
        /// </summary>
        public int Contagem { get; set; }

        public double Media { get; set; }

        public double Mediana { get; set; }

        public double Moda { get; set; }

        public double DesvioPadrao { get; set; }

        public double VarianciaAmostra { get; set; }

        public double ErroPadrao { get; set; }

        public double Amplitude { get; set; }

        public double Minimo { get; set; }

        public double Maximo { get; set; }

        public double Curtose { get; set; }

        public double Assimetria { get; set; }

        public double Soma { get; set; }
    }
}
