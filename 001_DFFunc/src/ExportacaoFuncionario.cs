/*
 * Resolves export values for Funcionario objects: four field codes are computed here from
 * DataInclusao and Endereco.TipoResidencia, and every other code is passed to the base class.
 */
using WK;
using WK.Importacao;
using WK.Objetos;
using WK.Radar.Objetos;
namespace DFFunc
{
	public class ExportacaoFuncionario : ExportacaoFuncionarioBase
	{
		public ExportacaoFuncionario(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base( camposDisponiveis, tipoObjeto, tipoBiz )
		{ }

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			switch (campo.Codigo)
			{
				case 77://[DataCadastramento]
					return StringHelper.FormatDateTimeToString( ((Funcionario)objeto).DataInclusao );
				case 78://[DataCadastramentoHora]
					// 24-hour hour and minute of the inclusion timestamp, for example 14:05.
					return ((Funcionario)objeto).DataInclusao.ToString("HH:mm");
				case 98://[ResidenciaPropria]
					// TipoResidencia is tested as a bit set, so a residence with both Propria and
					// RecursoFGTS bits yields true for codes 98 and 99 alike.
					return ((((Funcionario)objeto).Endereco.TipoResidencia & TipoResidencia.Propria) != 0);
				case 99://[ResidenciaFinanciada]
					return ((((Funcionario)objeto).Endereco.TipoResidencia & TipoResidencia.RecursoFGTS) != 0);
				default:
					return base.GetValorReflection( objeto, campo );
			}
		}
	}
}
