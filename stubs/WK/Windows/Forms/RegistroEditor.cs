// Stand-in do framework WK: editor de registros (inclusão, edição, recuperação da tela, gravação e exclusão)
// pelo qual a tela e a grade de um cadastro trabalham.
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using WK.Remoting;

namespace WK.Windows.Forms
{
	public class RegistroEditor : Component
	{
		private RegistroCollection selecionados = new RegistroCollection();
		private object dataSource;
		private readonly SynchronizationContext contexto;
		private readonly Thread thread;

		public RegistroEditor()
		{
			contexto = SynchronizationContext.Current;
			thread = Thread.CurrentThread;
		}

		/// <summary>Mostra na tela os registros selecionados.</summary>
		public event RegistroEventHandler MostraRegistros;

		/// <summary>Passa o que está na tela para os registros editados.</summary>
		public event RegistroEventHandler RecuperaRegistros;

		/// <summary>Grava os registros (quem trata faz o trabalho de gravar).</summary>
		public event RegistroEventHandler GravaRegistros;

		/// <summary>Depois da gravação, sempre na thread da tela.</summary>
		public event RegistroEventHandler RegistrosGravados;

		public event RegistroEventHandler ExcluiRegistros;

		public event RegistroEventHandler RegistrosExcluidos;

		public event RegistroExceptionEventHandler ErroNaGravacao;

		/// <summary>Atualiza pediu que a lista seja lida de novo (as grades ligadas recarregam).</summary>
		public event EventHandler Atualizou;

		/// <summary>Tela dona do editor: os eventos vindos de outra thread passam por ela.</summary>
		[Browsable(false)]
		public Form Form { get; set; }

		/// <summary>Registros em edição: cada um com o inicial (o da lista) e o editado (a cópia da tela).</summary>
		[Browsable(false)]
		public RegistroCollection Selecionados
		{
			get { return selecionados; }
		}

		[Browsable(false)]
		public bool EmInclusao { get; private set; }

		/// <summary>Verdadeiro depois de AbortaGravacao, até a próxima gravação.</summary>
		[Browsable(false)]
		public bool GravacaoAbortada { get; private set; }

		/// <summary>Lista que as grades ligadas ao editor mostram.</summary>
		[Browsable(false)]
		public virtual object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		/// <summary>Tipo do registro criado na inclusão, de [RegistroType].</summary>
		[Browsable(false)]
		public Type RegistroType
		{
			get
			{
				RegistroTypeAttribute atributo = (RegistroTypeAttribute)Attribute.GetCustomAttribute(GetType(), typeof(RegistroTypeAttribute), true);
				return atributo == null ? null : atributo.RegistroType;
			}
		}

		/// <summary>Começa a inclusão de um registro novo e o mostra.</summary>
		public virtual void OnInclusao()
		{
			Type tipo = RegistroType;
			object novo = tipo == null ? null : Activator.CreateInstance(tipo);
			selecionados = new RegistroCollection();
			if (novo != null)
				selecionados.Add(new Registro(novo, Copia(novo)));
			EmInclusao = true;
			Mostra();
		}

		public void EditaRegistros(object[] registros)
		{
			EditaRegistros(registros, true);
		}

		/// <summary>Edita os registros dados (a seleção da grade) e os mostra.</summary>
		/// <param name="verificaAlteracoes">Pedido de conferir alterações não gravadas da edição atual; aqui elas
		/// são descartadas sem pergunta (nenhuma janela modal).</param>
		public virtual void EditaRegistros(object[] registros, bool verificaAlteracoes)
		{
			RegistroCollection novos = new RegistroCollection();
			if (registros != null)
				foreach (object registro in registros)
					if (registro != null)
						novos.Add(new Registro(registro, Copia(registro)));
			selecionados = novos;
			EmInclusao = false;
			Mostra();
		}

		/// <summary>Mostra de novo os registros em edição.</summary>
		public void Mostra()
		{
			Dispara(MostraRegistros, new RegistroEventArgs(selecionados, null));
		}

		/// <summary>A tela está mostrando os registros (quem mostra o marca, para que os controles não reajam às mudanças).</summary>
		public bool EstaMostrandoRegistro { get; set; }

		/// <summary>Edita os registros; comoInclusao: edita cópias como registros novos (a gravação os inclui).</summary>
		public void EditaRegistros(object[] registros, bool verificaAlteracoes, bool comoInclusao)
		{
			if (!comoInclusao)
			{
				EditaRegistros(registros, verificaAlteracoes);
				return;
			}
			RegistroCollection novos = new RegistroCollection();
			if (registros != null)
				foreach (object registro in registros)
					if (registro != null)
						novos.Add(new Registro(Activator.CreateInstance(registro.GetType()), registro));
			selecionados = novos;
			EmInclusao = true;
			Mostra();
		}

		/// <summary>Passa o que está na tela para os registros editados.</summary>
		public void Recupera()
		{
			Dispara(RecuperaRegistros, new RegistroEventArgs(selecionados, null));
		}

		public void Grava()
		{
			Grava(null);
		}

		/// <summary>
		/// Grava os registros em edição: GravaRegistros na thread de quem chamou (pode ser a de um
		/// processo), depois RegistrosGravados na thread da tela; um erro vai para ErroNaGravacao.
		/// </summary>
		public void Grava(object tag)
		{
			GravacaoAbortada = false;
			RegistroEventArgs e = new RegistroEventArgs(selecionados, tag);
			try
			{
				NaTela(OnIniciouGravacao);
				try
				{
					GravaRegistros?.Invoke(this, e);
				}
				catch (Exception ex)
				{
					RegistroExceptionEventArgs erro = new RegistroExceptionEventArgs(e.Registros, tag, new WKBizException(ex.Message, ex));
					NaTela(() => ErroNaGravacao?.Invoke(this, erro));
					if (!erro.Handled)
						ExceptionDispatchInfo.Capture(ex).Throw();
					return;
				}
				if (GravacaoAbortada)
					return;

				EmInclusao = false;
				if (!ReferenceEquals(e.Registros, selecionados))
					selecionados = e.Registros;
				NaTela(() =>
				{
					RegistrosGravados?.Invoke(this, e);
					// Sem outra seleção feita por quem tratou o evento, a tela volta a mostrar o que foi gravado.
					if (ReferenceEquals(selecionados, e.Registros) && selecionados.Count > 0)
						EditaRegistros(selecionados.GetEditados(), true);
				});
			}
			finally
			{
				Terminou(tag);
			}
		}

		/// <summary>
		/// A gravação acabou: manda o último evento (Terminou) ao tratador de andamento que a marca leva
		/// (a própria marca ou uma propriedade dela), para a janela de andamento se fechar.
		/// </summary>
		private static void Terminou(object tag)
		{
			if (tag == null)
				return;
			RemoteEventHandler handler = tag as RemoteEventHandler;
			if (handler == null)
				foreach (PropertyInfo propriedade in tag.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
					if (propriedade.PropertyType == typeof(RemoteEventHandler) && propriedade.GetIndexParameters().Length == 0)
					{
						handler = propriedade.GetValue(tag, null) as RemoteEventHandler;
						if (handler != null)
							break;
					}
			if (handler != null)
				handler(null, new RemoteEventArgs("Concluído.", 1, 1) { Terminou = true });
		}

		/// <summary>Pede que a gravação em andamento pare; RegistrosGravados não é disparado.</summary>
		public virtual void AbortaGravacao()
		{
			GravacaoAbortada = true;
		}

		/// <summary>
		/// Exclui os registros selecionados: ExcluiRegistros, depois RegistrosExcluidos; excluído algum, a tela
		/// passa à inclusão (o registro mostrado não existe mais).
		/// </summary>
		public virtual bool Exclui()
		{
			if (EmInclusao || selecionados.Count == 0)
				return false;
			// Quem trata recebe uma cópia da seleção: os que ele tira dela continuam em edição.
			RegistroCollection excluidos = new RegistroCollection();
			excluidos.AddRange(selecionados);
			RegistroEventArgs e = new RegistroEventArgs(excluidos, null);
			Dispara(ExcluiRegistros, e);
			Dispara(RegistrosExcluidos, e);
			if (e.Registros.Count > 0)
				OnInclusao();
			return true;
		}

		/// <summary>Lê a lista de novo (as grades ligadas recarregam) e mostra outra vez o registro em edição.</summary>
		public virtual void Atualiza()
		{
			NaTela(() => Atualizou?.Invoke(this, EventArgs.Empty));
			if (!EmInclusao && selecionados.Count > 0)
			{
				object[] iniciais = selecionados.GetIniciais();
				EditaRegistros(iniciais, true);
			}
		}

		/// <summary>Chamado no começo de cada gravação, na thread da tela.</summary>
		protected virtual void OnIniciouGravacao()
		{
		}

		private void Dispara(RegistroEventHandler handler, RegistroEventArgs e)
		{
			if (handler != null)
				NaTela(() => handler(this, e));
		}

		/// <summary>Executa na thread da tela: pela tela dona, senão pelo contexto em que o editor foi criado.</summary>
		protected void NaTela(Action acao)
		{
			Form tela = Form;
			if (tela != null && tela.IsHandleCreated && !tela.IsDisposed)
			{
				if (tela.InvokeRequired)
					tela.Invoke(acao);
				else
					acao();
				return;
			}
			if (contexto != null && Thread.CurrentThread != thread && thread.IsAlive)
			{
				Exception erro = null;
				contexto.Send(_ => { try { acao(); } catch (Exception ex) { erro = ex; } }, null);
				if (erro != null)
					ExceptionDispatchInfo.Capture(erro).Throw();
				return;
			}
			acao();
		}

		/// <summary>Cópia do registro para edição: Clone se houver, senão pelo XML em que é gravado.</summary>
		protected virtual object Copia(object registro)
		{
			if (registro is ICloneable clonavel)
				return clonavel.Clone();
			try
			{
				XmlSerializer serializer = new XmlSerializer(registro.GetType());
				using (MemoryStream stream = new MemoryStream())
				{
					serializer.Serialize(stream, registro);
					stream.Position = 0;
					return serializer.Deserialize(stream);
				}
			}
			catch (InvalidOperationException)
			{
				return registro;
			}
		}
	}
}
