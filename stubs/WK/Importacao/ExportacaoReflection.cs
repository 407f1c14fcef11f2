// Stand-in do framework WK: exportação por reflexão. Percorre os registros do serviço de negócio do leiaute (os que o
// filtro deixa) e escreve, de cada um, os valores dos campos do leiaute numa linha de texto delimitado.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WK.Importacao
{
	public class ExportacaoReflection
	{
		private readonly CampoDisponivelReflection[] campos;
		private IEnumerator registros;

		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			campos = camposDisponiveis;
			TipoObjeto = tipoObjeto;
			TipoBiz = tipoBiz;
		}

		public string TipoObjeto { get; private set; }
		public string TipoBiz { get; private set; }

		/// <summary>Registros a exportar; sem eles, os cadastrados no serviço de negócio do leiaute (ISupportChaveImportacao).</summary>
		public IEnumerable Registros { get; set; }

		/// <summary>Só os registros que o filtro deixa; null: todos.</summary>
		public IFiltroExportacao Filtro { get; set; }

		/// <summary>Próximo registro a exportar; null quando acabaram.</summary>
		protected virtual object PegaProximoRegistro()
		{
			if (registros == null)
			{
				IEnumerable origem = Registros;
				if (origem == null && !String.IsNullOrEmpty(TipoBiz))
					origem = ((ISupportChaveImportacao)Activator.CreateInstance(ImportacaoReflection.LocalizaTipo(TipoBiz))).Registros();
				registros = (origem ?? new object[0]).GetEnumerator();
			}
			while (registros.MoveNext())
				if (Filtro == null || Filtro.Exporta(registros.Current))
					return registros.Current;
			return null;
		}

		/// <summary>Valor do campo no registro: a propriedade (ou caminho "A.B") ligada a ele.</summary>
		protected virtual object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			return ReflectionHelper.GetPropertyValue(objeto, campo.BindingProperty);
		}

		/// <summary>Escreve uma linha por registro; devolve quantos foram exportados.</summary>
		public int Exporta(TextWriter writer, string separador)
		{
			int quantidade = 0;
			object registro;
			while ((registro = PegaProximoRegistro()) != null)
			{
				writer.WriteLine(String.Join(separador, campos.Select(c => Formata(GetValorReflection(registro, c)))));
				quantidade++;
			}
			return quantidade;
		}

		private static string Formata(object valor)
		{
			if (valor == null)
				return "";
			if (valor is DateTime data)
				return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			if (valor is IFormattable formatavel && !(valor is Enum))
				return formatavel.ToString(null, new CultureInfo("pt-BR"));
			return valor.ToString();
		}
	}
}
