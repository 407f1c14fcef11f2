// Stand-in do framework WK: importação por reflexão. Lê um arquivo texto delimitado coluna a coluna pelos campos do
// leiaute, monta o objeto de cada registro (e os itens das suas coleções) pondo os valores nas propriedades e o entrega
// ao serviço de negócio para gravar. Um registro recusado fica nos erros, com o motivo; os outros são gravados.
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
			bool iniciado = false;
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
				if (!iniciado || chave == "" || chave != chaveRegistro)
				{
					if (iniciado && !registroComErro && Grava(biz, registro, linhaRegistro))
						gravados++;
					iniciado = true;
					chaveRegistro = chave;
					linhaRegistro = numero;
					registroComErro = false;
					itens.Clear();
					chaves.Clear();
					try
					{
						registro = CriaRegistro(tipo, biz, valores);
					}
					catch (Exception ex)
					{
						erros.Add("Linha " + numero + ": " + Mensagem(ex));
						registroComErro = true;
					}
				}
				if (registroComErro)
					continue;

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
						SetValorReflection(objeto, campos[i], Converte(valores[i].Trim(), GetCampoType(objeto, campos[i]), campos[i]));
					}
				}
				catch (Exception ex)
				{
					erros.Add("Linha " + numero + ": " + Mensagem(ex));
					registroComErro = true;
				}
			}
			if (iniciado && !registroComErro && Grava(biz, registro, linhaRegistro))
				gravados++;
			return gravados;
		}

		/// <summary>Objeto que recebe os valores de um registro do arquivo (a primeira linha dele está em valores).</summary>
		protected virtual object CriaRegistro(Type tipo, ISupportImportacao importacao, string[] valores)
		{
			return Activator.CreateInstance(tipo, true);
		}

		/// <summary>Valores dos campos-chave do objeto importado (o nível do próprio objeto), já convertidos.</summary>
		protected IDictionary<CampoDisponivelReflection, object> ValoresChave(object objeto, string[] valores)
		{
			Dictionary<CampoDisponivelReflection, object> chave = new Dictionary<CampoDisponivelReflection, object>();
			for (int i = 0; i < campos.Length && i < valores.Length; i++)
				if (campos[i].Chave && String.IsNullOrEmpty(campos[i].Colecao) && valores[i].Trim().Length > 0)
					chave[campos[i]] = Converte(valores[i].Trim(), GetCampoType(objeto, campos[i]), campos[i]);
			return chave;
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
				erros.Add("Registro da linha " + linha + ": " + Mensagem(ex));
				return false;
			}
		}

		private static string Mensagem(Exception ex)
		{
			return ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException.Message : ex.Message;
		}

		private string Chave(string[] valores, string nivel)
		{
			List<string> partes = new List<string>();
			for (int i = 0; i < campos.Length; i++)
				if (campos[i].Chave && (campos[i].Colecao ?? "") == nivel)
					partes.Add(i < valores.Length ? valores[i].Trim() : "");
			return String.Join("|", partes.ToArray());
		}

		/// <summary>Tipo do valor do campo: o declarado no leiaute, senão o da propriedade ligada a ele.</summary>
		protected virtual Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			if (!String.IsNullOrEmpty(campo.Tipo))
				return LocalizaTipo(campo.Tipo);
			PropertyInfo propriedade = Propriedade(objeto, campo.BindingProperty, out object dono);
			if (propriedade == null)
				throw new WKBizException("O campo " + campo.Nome + " (" + campo.BindingProperty + ") não existe em " + objeto.GetType().Name + ".");
			return propriedade.PropertyType;
		}

		/// <summary>Põe o valor já convertido na propriedade do campo (convertido de novo ao tipo dela, se outro).</summary>
		protected virtual void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			PropertyInfo propriedade = Propriedade(objeto, campo.BindingProperty, out object dono);
			if (propriedade == null || dono == null)
				throw new WKBizException("O campo " + campo.Nome + " (" + campo.BindingProperty + ") não existe em " + objeto.GetType().Name + ".");
			Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
			if (valor != null && !tipo.IsInstanceOfType(valor))
				valor = tipo.IsEnum ? Enum.ToObject(tipo, valor) : Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
			propriedade.SetValue(dono, valor, null);
		}

		/// <summary>Entrega o registro montado ao serviço de negócio.</summary>
		protected virtual void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			importacao.Grava(obj);
		}

		/// <summary>A propriedade do caminho ("A.B"), com o objeto que a tem (null se um objeto do caminho é nulo).</summary>
		private static PropertyInfo Propriedade(object objeto, string caminho, out object dono)
		{
			dono = objeto;
			if (objeto == null || String.IsNullOrEmpty(caminho))
				return null;
			string[] nomes = caminho.Split('.');
			Type tipo = objeto.GetType();
			PropertyInfo propriedade = null;
			for (int i = 0; i < nomes.Length; i++)
			{
				if (i > 0)
				{
					dono = dono == null ? null : propriedade.GetValue(dono, null);
					tipo = propriedade.PropertyType;
				}
				propriedade = tipo.GetProperty(nomes[i], Membros);
				if (propriedade == null)
					return null;
			}
			return propriedade;
		}

		private static object Converte(string texto, Type tipo, CampoDisponivelReflection campo)
		{
			Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
			try
			{
				if (basico == typeof(string) || basico == typeof(object))
					return texto;
				if (basico == typeof(DateTime))
					return DateTime.Parse(texto, Brasil);
				if (basico == typeof(bool))
					return texto == "1" || texto.Equals("S", StringComparison.OrdinalIgnoreCase) || texto.Equals("true", StringComparison.OrdinalIgnoreCase)
						|| texto.Equals("Verdadeiro", StringComparison.OrdinalIgnoreCase);
				if (basico.IsEnum)
					return Enum.Parse(basico, texto, true);
				return Convert.ChangeType(Decimal.Parse(texto, NumberStyles.Number, Brasil), basico, CultureInfo.InvariantCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				throw new WKBizException("Valor '" + texto + "' inválido no campo " + campo.Nome + ".");
			}
		}

		internal static Type LocalizaTipo(string nome)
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
