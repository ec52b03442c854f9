/*
 * Builds a fixed layout table and returns it as three parallel arrays of 999 slots: start
 * positions, end positions and field descriptions. execute allocates and clears the arrays.
 * executePrivate then writes description text into slots 0 through 32, each a label followed by a
 * format picture such as N(5) or X(14), and sets no position above zero. executeSubmit runs the
 * same filling on a separate instance on a thread pool thread. Afterwards, cleanup closes
 * connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pimp012 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it makes and loads its own context, and setting
		/// IsMain true makes cleanup close that context's connections.
		/// </summary>
		public pimp012( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public pimp012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out parameters receive this instance's own arrays by reference after executePrivate
		/// has filled them; each call allocates fresh arrays.
		/// </summary>
		public void execute( out short [] aP0_Vt1NroPosicaoInicial ,
							 out short [] aP1_Vt1NroPosicaoFinal ,
							 out String [] aP2_Vt1DscCampo )
		{
			this.AV12Vt1Nro = new short [999] ;
			this.AV13Vt1Nro = new short [999] ;
			this.AV14Vt1Dsc = new String [999] ;
			// GX_I runs from 1 to 999 and indexes with GX_I-1, so GX_I=1 writes slot 0 and
			// GX_I=999 writes slot 998.
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV14Vt1Dsc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// initialize resets GX_I and the context error code to zero before the arrays are
			// filled.
			initialize();
			executePrivate();
			aP0_Vt1NroPosicaoInicial=this.AV12Vt1Nro;
			aP1_Vt1NroPosicaoFinal=this.AV13Vt1Nro;
			aP2_Vt1DscCampo=this.AV14Vt1Dsc;
		}

		public void executeSubmit( out short [] aP0_Vt1NroPosicaoInicial ,
								   out short [] aP1_Vt1NroPosicaoFinal ,
								   out String [] aP2_Vt1DscCampo )
		{
			pimp012 objpimp012;
			// A new instance with its own context does the work, so its cleanup closes that
			// context's connections.
			objpimp012 = new pimp012();
			objpimp012.AV12Vt1Nro = new short [999] ;
			objpimp012.AV13Vt1Nro = new short [999] ;
			objpimp012.AV14Vt1Dsc = new String [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				objpimp012.AV14Vt1Dsc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpimp012.initialize();
			// executePrivateCatch runs executePrivate on a pool thread, so this method returns
			// without waiting for the filling to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpimp012.executePrivateCatch));
			aP0_Vt1NroPosicaoInicial=this.AV12Vt1Nro;
			aP1_Vt1NroPosicaoFinal=this.AV13Vt1Nro;
			aP2_Vt1DscCampo=this.AV14Vt1Dsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// Positions are reset to zero and descriptions to empty before the table is written,
			// so slots 33 to 998 stay zero and empty.
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV12Vt1Nro[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV13Vt1Nro[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV14Vt1Dsc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Slots 0 to 32 hold the 33 described fields in order, each a label followed by its
			// format picture.
			AV14Vt1Dsc[0] = "NUMERO DE SEQUENCIA                          N(5)";
			AV14Vt1Dsc[1] = "FUNCAO (I=INCLUSAO/A=ALTERACAO/D=DELECAO/C=CORRECAO) X(1)";
			AV14Vt1Dsc[2] = "MATRICULA DO LEITOR (CÓDIGO)                 X(14)";
			AV14Vt1Dsc[3] = "NOME DO LEITOR                               X(35)";
			AV14Vt1Dsc[4] = "DATA DE NASCIMENTO FORMATO DD/MM/AAAA        X(010)";
			AV14Vt1Dsc[5] = "CODIGO DO SEXO (F/M)                         X(1)";
			AV14Vt1Dsc[6] = "DATA DE CADASTRAMENTO FORMATO DD/MM/AAAA     X(010)";
			AV14Vt1Dsc[7] = "ENDERECO RESIDENCIAL                         X(45)";
			AV14Vt1Dsc[8] = "NOME DO BAIRRO                               X(25)";
			AV14Vt1Dsc[9] = "NOME DA CIDADE                               X(25)";
			AV14Vt1Dsc[10] = "CODIGO DO CEP                                X(10)";
			AV14Vt1Dsc[11] = "SIGLA DO ESTADO                              X(2)";
			AV14Vt1Dsc[12] = "NUMERO DO TELEFONE RESIDENCIAL               X(14)";
			AV14Vt1Dsc[13] = "DESCRICAO LOCAL DE TRABALHO                  X(50)";
			AV14Vt1Dsc[14] = "NUMERO DO TELEFONE COMERCIAL                 X(14)";
			AV14Vt1Dsc[15] = "NUMERO DO RAMAL TEL. COMERCIAL               X(4)";
			AV14Vt1Dsc[16] = "DATA DE VALIDADE FORMATO DD/MM/AAAA          X(10)";
			AV14Vt1Dsc[17] = "OBSERVACAO                                   X(60)";
			AV14Vt1Dsc[18] = "TIPO DE LEITOR (FUN/PRO/ALU/NAT)             X(3)";
			AV14Vt1Dsc[19] = "CODIGO DE VERSAO DO CRACHA                   N(1)";
			AV14Vt1Dsc[20] = "DIGITO VERIFICADOR DO CODIGO DO LEITOR       N(1)";
			AV14Vt1Dsc[21] = "GRAU/SERIE/TURMA/TURNO                       X(20)";
			AV14Vt1Dsc[22] = "OBSOLETO (SEM USO)                           X(6)";
			AV14Vt1Dsc[23] = "E-MAIL                                       X(100)";
			AV14Vt1Dsc[24] = "PAIS                                         X(25)";
			AV14Vt1Dsc[25] = "NUMERO DO CELULAR                            X(18)";
			AV14Vt1Dsc[26] = "NUMERO UNIDADE DEPOSITARIA                   N(3)   (PADRÃO = 1)";
			AV14Vt1Dsc[27] = "NUMERO DOCUMENTO IDENTIDADE                  X(12)";
			AV14Vt1Dsc[28] = "ORGAO EXPEDIDOR                              X(10)";
			AV14Vt1Dsc[29] = "NUMERO CPF (Somente numeros)                 N(13)";
			AV14Vt1Dsc[30] = "NUMERO PIS                                   X(17)";
			AV14Vt1Dsc[31] = "CODIGO LOCAL DE TRABALHO                     N(5)";
			AV14Vt1Dsc[32] = "CODIGO SETOR DE TRABALHO                     N(4)";
			// cleanup runs only after every slot is written, because it may close connections and
			// then calls exitApplication.
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV12Vt1Nro = this.AV12Vt1Nro;
			this.AV13Vt1Nro = this.AV13Vt1Nro;
			this.AV14Vt1Dsc = this.AV14Vt1Dsc;
			CloseOpenCursors();
			// Only an instance that created its own context closes connections; one sharing a
			// caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// GX_I is one field shared by every loop in this instance, which is why each loop sets
			// it to 1 before starting.
			GX_I = 0;
			context.Gx_err = (short)(0);
		}

		private short[] AV12Vt1Nro ;
		private short[] AV13Vt1Nro ;
		private int GX_I ;
		private String[] AV14Vt1Dsc ;
		private short[] aP0_Vt1NroPosicaoInicial ;
		private short[] aP1_Vt1NroPosicaoFinal ;
		private String[] aP2_Vt1DscCampo ;
	}

}
