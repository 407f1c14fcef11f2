// Stand-in do framework WK: lista das cores de cabelo (as do filtro ficam de fora).
using System.Linq;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CorCabelosComboBox : ComboBox
	{
		private static readonly string[] Cores = { "Castanhos", "Pretos", "Loiros", "Ruivos", "Grisalhos", "Brancos", "Calvo" };
		private string[] filtro = new string[0];

		public CorCabelosComboBox()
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
