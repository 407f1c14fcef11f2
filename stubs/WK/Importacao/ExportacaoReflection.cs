// Stand-in do framework WK: exportação por reflexão. Percorre os registros e escreve, de cada um, os valores das
// propriedades ligadas aos campos do leiaute numa linha de texto delimitado.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WK.Importacao
{
	public class ExportacaoReflection
	{
		private readonly CampoDisponivelReflection[] campos;
		private IEnumerator<object> registros;

		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			campos = camposDisponiveis;
			TipoObjeto = tipoObjeto;
			TipoBiz = tipoBiz;
		}

		public string TipoObjeto { get; private set; }
		public string TipoBiz { get; private set; }

		/// <summary>Registros a exportar.</summary>
		public IEnumerable<object> Registros { get; set; }

		/// <summary>Próximo registro a exportar; null quando acabaram.</summary>
		protected virtual object PegaProximoRegistro()
		{
			if (registros == null)
				registros = (Registros ?? Enumerable.Empty<object>()).GetEnumerator();
			return registros.MoveNext() ? registros.Current : null;
		}

		/// <summary>Valor do campo no registro: a propriedade ligada a ele.</summary>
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
			if (valor is IFormattable formatavel)
				return formatavel.ToString(null, new CultureInfo("pt-BR"));
			return valor.ToString();
		}
	}
}
