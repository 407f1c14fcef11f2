using System;
using System.Collections;
using WK;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;

namespace FPCalc
{
	/// <summary>
	/// Editor de registros da tela Definir Cálculos: guarda a lista de cálculos mostrada na grade,
	/// grava as definições na empresa aberta (e nas empresas selecionadas) e as busca por
	/// competência ou ano.
	/// </summary>
	[RegistroTypeAttribute(typeof(Calculo))]
	public class DefinirCalculoRegistroEditor : RadarRegistroEditor
	{
		//---------------------------------------------------------------------
		/// <summary>
		/// Tag da gravação: as empresas selecionadas e a coleção onde ficam os problemas de cada
		/// empresa, que a tela mostra depois de Grava.
		/// </summary>
		public class Tag
		{
			private AbreEmpresaResult[] empresas;
			private OcorrenciaCollection ocorrencias;

			public Tag(AbreEmpresaResult[] empresas, OcorrenciaCollection ocorrencias)
			{
				if (ocorrencias == null)
					throw new ArgumentNullException("ocorrencias");

				this.empresas = (empresas != null) ? empresas : new AbreEmpresaResult[0];
				this.ocorrencias = ocorrencias;
			}

			public AbreEmpresaResult[] Empresas
			{
				get { return this.empresas; }
			}

			public OcorrenciaCollection Ocorrencias
			{
				get { return this.ocorrencias; }
			}
		}

		private ArrayList list = new ArrayList();
		private CalculoBiz bizEmpresaAtual;
		private CalculoFiltro ultimoFiltro = new CalculoFiltro();

		//---------------------------------------------------------------------
		public DefinirCalculoRegistroEditor()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

			// Sem empresa aberta não há período de visualização; a lista fica vazia até
			// OnAbriuEmpresa.
			if (RadarInstance.TemEmpresaAberta)
				BuscaPeriodoVisualizacao();
		}

		//---------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
			}

			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Cálculos da empresa aberta.
		/// </summary>
		public CalculoBiz BizEmpresaAtual
		{
			get
			{
				if (this.bizEmpresaAtual == null)
					this.bizEmpresaAtual = new CalculoBiz(RadarInstance.EmpresaAtual);
				return this.bizEmpresaAtual;
			}
		}

		//---------------------------------------------------------------------
		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		//---------------------------------------------------------------------
		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (this.bizEmpresaAtual != null)
				this.bizEmpresaAtual.Empresa = e.Empresa;

			BuscaPeriodoVisualizacao();
		}

		//---------------------------------------------------------------------
		private void BuscaPeriodoVisualizacao()
		{
			PeriodoMovimentacaoBloqueio periodo = BizEmpresaAtual.LePeriodoMovimentacaoBloqueio();
			CalculoFiltro filtro = new CalculoFiltro();
			filtro.CompetenciaInicial = new Competencia(periodo.InicioVisualizacao);
			filtro.CompetenciaFinal = new Competencia(periodo.TerminoVisualizacao);
			Busca(filtro);
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Troca a lista pelos cálculos do filtro, em ordem de código.
		/// </summary>
		public void Busca(CalculoFiltro filtro)
		{
			ArrayList l = ArrayList.Synchronized(list);
			l.Clear();

			ultimoFiltro = (filtro != null) ? filtro : new CalculoFiltro();
			Calculo[] calculos = BizEmpresaAtual.Busca(ultimoFiltro);
			Array.Sort(calculos, new CalculoCodigoComparer());
			l.AddRange(calculos);
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Atualizar: lê de novo os cálculos da última busca (outro programa pode tê-los mudado).
		/// </summary>
		public override void Atualiza()
		{
			if (RadarInstance.TemEmpresaAberta)
				Busca(ultimoFiltro);
			base.Atualiza();
		}

		//---------------------------------------------------------------------
		public void MostraCompetencia(Competencia competencia)
		{
			CalculoFiltro filtro = new CalculoFiltro();
			filtro.CompetenciaInicial = competencia;
			filtro.CompetenciaFinal = competencia;
			Busca(filtro);
		}

		//---------------------------------------------------------------------
		public void MostraAno(ushort ano)
		{
			CalculoFiltro filtro = new CalculoFiltro();
			// Janeiro a dezembro do ano escolhido na árvore.
			filtro.CompetenciaInicial = new Competencia(1, ano);
			filtro.CompetenciaFinal = new Competencia(12, ano);
			Busca(filtro);
		}

		//---------------------------------------------------------------------
		public string MontaTextLog(Calculo calculo)
		{
			return "Cálculo " + calculo.Codigo.ToString() + " " + EnumHelper.GetDescricao(calculo.TipoFolha) + " da competência " + calculo.Competencia.ToString();
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Grava as definições na empresa aberta e, com várias empresas selecionadas, uma cópia em
		/// cada outra; o problema de uma empresa vai para as ocorrências da tag e não para as
		/// demais.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			Tag tag = e.Tag as Tag;
			RegistroCollection novosRegistros = new RegistroCollection();

			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++)
			{
				Calculo calculo = (Calculo)editados[i];
				Calculo inicial = (Calculo)iniciais[i];

				BizEmpresaAtual.Grava(ref calculo);
				novosRegistros.Add(new Registro(inicial, calculo));

				if (tag != null)
					GravaOutrasEmpresas(inicial, calculo, tag);
			}

			e.Registros.Clear();
			e.Registros.AddRange(novosRegistros);
		}

		//---------------------------------------------------------------------
		private void GravaOutrasEmpresas(Calculo inicial, Calculo calculo, Tag tag)
		{
			foreach (AbreEmpresaResult empresa in tag.Empresas)
			{
				if (empresa == null || empresa.Empresa == RadarInstance.EmpresaAtual.Empresa)
					continue;

				try
				{
					CalculoBiz biz = new CalculoBiz(empresa);
					Calculo copia;
					if (inicial.Id == 0)
					{
						copia = CopiaDefinicao(calculo, new Calculo());
						copia.Sequencia = biz.BuscaSequenciaCalculo(copia.CompetenciaCalculo.ParaMesAno());
					}
					else
					{
						// Na alteração, o cálculo da outra empresa é o de mesmo código.
						copia = MesmoCodigo(biz, inicial.Codigo);
						CopiaDefinicao(calculo, copia);
					}
					// A complementar da outra empresa se refere à folha dela de mesmo código.
					if (calculo.IdCalculoRef != 0)
						copia.IdCalculoRef = MesmoCodigo(biz, BizEmpresaAtual.Le(calculo.IdCalculoRef).Codigo).Id;
					biz.Grava(ref copia);
				}
				catch (Exception ex)
				{
					tag.Ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		//---------------------------------------------------------------------
		private static Calculo MesmoCodigo(CalculoBiz biz, ChaveComposta codigo)
		{
			foreach (Calculo c in biz.Busca(new CalculoFiltro()))
				if (c.Codigo.Equals(codigo))
					return c;
			throw new WKBizException("Cálculo " + codigo.ToString() + " não encontrado.");
		}

		//---------------------------------------------------------------------
		private static Calculo CopiaDefinicao(Calculo origem, Calculo destino)
		{
			destino.TipoFolha = origem.TipoFolha;
			destino.TipoMotivoComplementar = origem.TipoMotivoComplementar;
			destino.Competencia = origem.Competencia;
			destino.InicioPonto = origem.InicioPonto;
			destino.FinalPonto = origem.FinalPonto;
			destino.InicioFolha = origem.InicioFolha;
			destino.FinalFolha = origem.FinalFolha;
			destino.Pagamento = origem.Pagamento;
			return destino;
		}

		//---------------------------------------------------------------------
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

			ArrayList l = ArrayList.Synchronized(list);
			foreach (Registro reg in e.Registros)
			{
				// Inclusão entra na lista; alteração troca o item de mesmo cálculo.
				int idx = ((Calculo)reg.Inicial).Id == 0 ? -1 : l.IndexOf(reg.Inicial);
				if (idx != -1)
					l[idx] = reg.Editado;
				else
					l.Add(reg.Editado);
			}

			l.Sort(new CalculoCodigoComparer());
		}
	}
}
