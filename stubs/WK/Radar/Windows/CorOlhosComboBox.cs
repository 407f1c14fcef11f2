// Stand-in do framework WK: lista das cores de olhos (as do filtro ficam de fora).
using System.Linq;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CorOlhosComboBox : ComboBox
	{
		private static readonly string[] Cores = { "Castanhos", "Pretos", "Azuis", "Verdes", "Cinzas", "Mel" };
		private string[] filtro = new string[0];

		public CorOlhosComboBox()
		{
			Items.AddRange(Cores);
		}

		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Items.Clear();
				Items.AddRange(Cores.Except(filtro).ToArray());
			}
		}
	}
}
