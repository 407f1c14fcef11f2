/*
 * Export resolver for Funcionario objects that maps field code 1 to the employee Id and lets the
 * base class handle every other code.
 */
using WK.Importacao;
using WK.Objetos;
using WK.Radar.Objetos;

namespace DFFunc
{
	public class ExportacaoHistoricos : ExportacaoFuncionarioBase
	{
		public ExportacaoHistoricos(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base( camposDisponiveis, tipoObjeto, tipoBiz )
		{ }

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			switch (campo.Codigo)
			{
				// ImportacaoHistoricos reads this same code 1 back as a UInt32 employee key.
				case 1:
					return ((Funcionario)objeto).Id;
				default:
					return base.GetValorReflection( objeto, campo );
			}
		}
	}
}
