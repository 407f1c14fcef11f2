// Stand-in do framework WK: importação por reflexão. Lê um arquivo texto delimitado coluna a coluna pelos campos do
// leiaute, monta o objeto de cada registro (e os itens das suas coleções) pondo os valores nas propriedades e o entrega
// ao serviço de negócio para gravar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	public class ImportacaoReflection
	{
		private const BindingFlags Membros = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		private static readonly CultureInfo Brasil = new CultureInfo("pt-BR");

		private readonly CampoDisponivelReflection[] campos;
		private readonly string tipoObjeto;
		private readonly string tipoBiz;
		private readonly List<string> erros = new List<string>();

		public ImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.campos = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		/// <summary>Mensagens dos registros que não foram importados.</summary>
		public string[] Erros
		{
			get { return erros.ToArray(); }
		}

		/// <summary>Importa o arquivo; devolve quantos registros foram gravados.</summary>
		public int Importa(string arquivo, string separador, bool cabecalho)
		{
			using (StreamReader reader = new StreamReader(arquivo, System.Text.Encoding.UTF8, true))
				return Importa(reader, separador, cabecalho);
		}

		public int Importa(TextReader reader, string separador, bool cabecalho)
		{
			erros.Clear();
			Type tipo = LocalizaTipo(tipoObjeto);
			ISupportImportacao biz = (ISupportImportacao)Activator.CreateInstance(LocalizaTipo(tipoBiz));

			string[] niveis = campos.Select(c => c.Colecao ?? "").Where(c => c != "").Distinct()
				.OrderBy(c => c.Split('.').Length).ToArray();

			int gravados = 0;
			int numero = 0;
			int linhaRegistro = 0;
			object registro = null;
			string chaveRegistro = null;
			Dictionary<string, object> itens = new Dictionary<string, object>();
			Dictionary<string, string> chaves = new Dictionary<string, string>();
			bool registroComErro = false;

			string linha;
			while ((linha = reader.ReadLine()) != null)
			{
				numero++;
				if ((numero == 1 && cabecalho) || linha.Trim().Length == 0)
					continue;

				string[] valores = linha.Split(new[] { separador }, StringSplitOptions.None);
				string chave = Chave(valores, "");
				if (registro == null || chave == "" || chave != chaveRegistro)
				{
					if (registro != null && !registroComErro && Grava(biz, registro, linhaRegistro))
						gravados++;
					registro = Activator.CreateInstance(tipo, true);
					chaveRegistro = chave;
					linhaRegistro = numero;
					registroComErro = false;
					itens.Clear();
					chaves.Clear();
				}

				try
				{
					Dictionary<string, object> objetos = new Dictionary<string, object>();
					objetos[""] = registro;
					bool novoPai = false;
					foreach (string nivel in niveis)
					{
						int ponto = nivel.LastIndexOf('.');
						string pai = ponto < 0 ? "" : nivel.Substring(0, ponto);
						string chaveNivel = Chave(valores, nivel);
						object item;
						if (novoPai || chaveNivel == "" || !itens.TryGetValue(nivel, out item) || chaves[nivel] != chaveNivel)
						{
							CampoDisponivelReflection campoNivel = campos.First(c => c.Colecao == nivel);
							item = Activator.CreateInstance(LocalizaTipo(campoNivel.TipoItem), true);
							object objetoPai = objetos[pai];
							PropertyInfo colecao = objetoPai.GetType().GetProperty(nivel.Substring(ponto + 1), Membros);
							((IList)colecao.GetValue(objetoPai, null)).Add(item);
							itens[nivel] = item;
							chaves[nivel] = chaveNivel;
							novoPai = true;
						}
						objetos[nivel] = item;
					}

					for (int i = 0; i < campos.Length && i < valores.Length; i++)
					{
						if (valores[i].Trim().Length == 0)
							continue;
						object objeto = objetos[campos[i].Colecao ?? ""];
						PropertyInfo propriedade = objeto.GetType().GetProperty(campos[i].BindingProperty, Membros);
						if (propriedade == null)
							throw new WKBizException("O campo " + campos[i].BindingProperty + " não existe em " + objeto.GetType().Name + ".");
						SetValorReflection(objeto, campos[i], Converte(valores[i].Trim(), propriedade.PropertyType));
					}
				}
				catch (Exception ex)
				{
					erros.Add("Linha " + numero + ": " + ex.Message);
					registroComErro = true;
				}
			}
			if (registro != null && !registroComErro && Grava(biz, registro, linhaRegistro))
				gravados++;
			return gravados;
		}

		private bool Grava(ISupportImportacao biz, object registro, int linha)
		{
			try
			{
				GravaRegistro(biz, registro);
				return true;
			}
			catch (Exception ex)
			{
				erros.Add("Registro da linha " + linha + ": " + (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException.Message : ex.Message));
				return false;
			}
		}

		private string Chave(string[] valores, string nivel)
		{
			List<string> partes = new List<string>();
			for (int i = 0; i < campos.Length; i++)
				if (campos[i].Chave && (campos[i].Colecao ?? "") == nivel)
					partes.Add(i < valores.Length ? valores[i].Trim() : "");
			return String.Join("|", partes.ToArray());
		}

		/// <summary>Põe o valor já convertido na propriedade do campo.</summary>
		protected virtual void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			objeto.GetType().GetProperty(campo.BindingProperty, Membros).SetValue(objeto, valor, null);
		}

		/// <summary>Entrega o registro montado ao serviço de negócio.</summary>
		protected virtual void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			importacao.Grava(obj);
		}

		private static object Converte(string texto, Type tipo)
		{
			Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
			if (basico == typeof(string))
				return texto;
			if (basico == typeof(DateTime))
				return DateTime.Parse(texto, Brasil);
			if (basico == typeof(bool))
				return texto == "1" || texto.Equals("S", StringComparison.OrdinalIgnoreCase) || texto.Equals("true", StringComparison.OrdinalIgnoreCase);
			if (basico.IsEnum)
				return Enum.Parse(basico, texto, true);
			return Convert.ChangeType(Decimal.Parse(texto, NumberStyles.Number, Brasil), basico, CultureInfo.InvariantCulture);
		}

		private static Type LocalizaTipo(string nome)
		{
			Type tipo = Type.GetType(nome, false);
			if (tipo != null)
				return tipo;
			string semAssembly = nome.Split(',')[0].Trim();
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				tipo = assembly.GetType(semAssembly, false);
				if (tipo != null)
					return tipo;
			}
			throw new WKBizException("Tipo " + nome + " não encontrado.");
		}
	}
}
