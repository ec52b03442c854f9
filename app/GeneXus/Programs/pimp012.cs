/*
 * Builds a fixed layout description for a reader record in three parallel 999-element arrays:
 * start positions, end positions and field labels. Each entry point allocates the arrays, calls
 * initialize, then runs executePrivate, which clears the arrays, writes 41 labels and ends with
 * cleanup. The position arrays stay zero, so only the labels carry information.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pimp012 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close that context's connections.
		/// </summary>
		public pimp012( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pimp012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short[] aP0_Vt1NroPosicaoInicial ,
                           out short[] aP1_Vt1NroPosicaoFinal ,
                           out string[] aP2_Vt1DscCampo )
		{
         // The arrays are sized here because executePrivate only writes into them and would fail
         // on null arrays.
         this.AV12Vt1NroPosicaoInicial = new short[ 999] ;
         this.AV13Vt1NroPosicaoFinal = new short[ 999] ;
         this.AV14Vt1DscCampo = new string[ 999] ;
         // GX_I runs from 1 to 999 and is shifted down by one, so elements 0 through 998 are
         // touched.
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            this.AV14Vt1DscCampo[GX_I-1] = "";
         }
         initialize();
			executePrivate();
			// The out parameters receive the same array objects the procedure filled, not copies.
			aP0_Vt1NroPosicaoInicial= this.AV12Vt1NroPosicaoInicial;
			aP1_Vt1NroPosicaoFinal= this.AV13Vt1NroPosicaoFinal;
			aP2_Vt1DscCampo= this.AV14Vt1DscCampo;
      }

      /// <summary>
      /// Returns the label array. The third out argument is written to the private aP2_Vt1DscCampo
      /// field.
      /// </summary>
      public string[] executeUdp( out short[] aP0_Vt1NroPosicaoInicial ,
                                out short[] aP1_Vt1NroPosicaoFinal )
      {
         execute(out aP0_Vt1NroPosicaoInicial, out aP1_Vt1NroPosicaoFinal, out aP2_Vt1DscCampo);
         return AV14Vt1DscCampo ;
      }

      public void executeSubmit( out short[] aP0_Vt1NroPosicaoInicial ,
                                 out short[] aP1_Vt1NroPosicaoFinal ,
                                 out string[] aP2_Vt1DscCampo )
      {
         pimp012 objpimp012;
         // The queued work runs on a separate instance built with the parameterless constructor,
         // so it has its own context and its own arrays.
         objpimp012 = new pimp012();
         objpimp012.AV12Vt1NroPosicaoInicial = new short[999];
         objpimp012.AV13Vt1NroPosicaoFinal = new short[999];
         objpimp012.AV14Vt1DscCampo = new string[999];
         for (GX_I=1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1))
         {
            objpimp012.AV14Vt1DscCampo[GX_I-1] = "";
         }
         objpimp012.context.SetSubmitInitialConfig(context);
         objpimp012.initialize();
         // The call returns at once, and the separate instance fills its arrays on a pool thread.
         // The out values below are read from this instance's fields.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpimp012);
         aP0_Vt1NroPosicaoInicial=this.AV12Vt1NroPosicaoInicial;
         aP1_Vt1NroPosicaoFinal=this.AV13Vt1NroPosicaoFinal;
         aP2_Vt1DscCampo=this.AV14Vt1DscCampo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pimp012)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

		void executePrivate( )
		{
         // Every element is cleared again, and the position arrays get no other writes, so both
         // stay all zero.
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            this.AV12Vt1NroPosicaoInicial[GX_I-1] = 0;
         }
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            this.AV13Vt1NroPosicaoFinal[GX_I-1] = 0;
         }
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            this.AV14Vt1DscCampo[GX_I-1] = "";
         }
         // The labels fill indexes 0 to 40 in record field order, and indexes 41 to 998 keep the
         // empty string. Each label ends with a picture code; for example, X(80) is an
         // 80-character text field and N(5) is a five-digit number.
         AV14Vt1DscCampo[0] = "NÚMERO DE SEQUÊNCIA                          N(5)";
         AV14Vt1DscCampo[1] = "FUNÇÃO (I=INCLUSÃO/A=ALTERAÇÃO/D=DELEÇÃO/C=CORREÇÃO) X(1)";
         AV14Vt1DscCampo[2] = "MATRÍCULA DO LEITOR (CÓDIGO)                 X(14)";
         AV14Vt1DscCampo[3] = "NOME DO LEITOR                               X(80)";
         AV14Vt1DscCampo[4] = "DATA DE NASCIMENTO FORMATO DD/MM/AAAA        X(010)";
         AV14Vt1DscCampo[5] = "CÓDIGO DO SEXO (F/M/X)                       X(1)";
         AV14Vt1DscCampo[6] = "DATA DE CADASTRAMENTO FORMATO DD/MM/AAAA     X(010)";
         AV14Vt1DscCampo[7] = "ENDEREÇO RESIDENCIAL                         X(45)";
         AV14Vt1DscCampo[8] = "NOME DO BAIRRO                               X(25)";
         AV14Vt1DscCampo[9] = "NOME DA CIDADE                               X(25)";
         AV14Vt1DscCampo[10] = "CEP                                          X(10)";
         AV14Vt1DscCampo[11] = "SIGLA DO ESTADO                              X(2)";
         AV14Vt1DscCampo[12] = "NÚMERO DO TELEFONE RESIDENCIAL               X(14)";
         AV14Vt1DscCampo[13] = "DESCRIÇÃO LOCAL DE TRABALHO                  X(50)";
         AV14Vt1DscCampo[14] = "NÚMERO DO TELEFONE COMERCIAL                 X(14)";
         AV14Vt1DscCampo[15] = "NÚMERO DO RAMAL TEL. COMERCIAL               X(4)";
         AV14Vt1DscCampo[16] = "DATA DE VALIDADE FORMATO DD/MM/AAAA          X(10)";
         AV14Vt1DscCampo[17] = "OBSERVAÇÃO                                   X(60)";
         AV14Vt1DscCampo[18] = "TIPO DE LEITOR (FUN/PRO/ALU/NAT)             X(3)";
         AV14Vt1DscCampo[19] = "CÓDIGO DE VERSAO DO CRACHA                   N(1)";
         AV14Vt1DscCampo[20] = "DÍGITO VERIFICADOR DO CÓDIGO DO LEITOR       N(1)";
         AV14Vt1DscCampo[21] = "TURMA                                        X(20)";
         AV14Vt1DscCampo[22] = "OBSOLETO (SEM USO)                           X(6)";
         AV14Vt1DscCampo[23] = "E-MAIL                                       X(100)";
         AV14Vt1DscCampo[24] = "PAÍS                                         X(25)";
         AV14Vt1DscCampo[25] = "NÚMERO DO CELULAR                            X(18)";
         AV14Vt1DscCampo[26] = "NÚMERO UNIDADE DEPOSITÁRIA                   N(3)   (PADRÃO = 1)";
         AV14Vt1DscCampo[27] = "NÚMERO DOCUMENTO IDENTIDADE                  X(12)";
         AV14Vt1DscCampo[28] = "ORGÃO EXPEDIDOR                              X(10)";
         AV14Vt1DscCampo[29] = "NÚMERO CPF (Somente NÚMEROs)                 N(13)";
         AV14Vt1DscCampo[30] = "NÚMERO PIS                                   X(17)";
         AV14Vt1DscCampo[31] = "CÓDIGO LOCAL DE TRABALHO                     N(5)";
         AV14Vt1DscCampo[32] = "CÓDIGO SETOR DE TRABALHO                     N(4)";
         AV14Vt1DscCampo[33] = "SENHA (CRIPTOGRAFADA FORMATO MD5)            X(50)";
         AV14Vt1DscCampo[34] = "CÓDIGO MATRÍCULA NA CARTEIRA DO LEITOR       X(20)";
         AV14Vt1DscCampo[35] = "COMPLEMENTO DO ENDEREÇO                      X(20)";
         AV14Vt1DscCampo[36] = "NOME DO PAI                                  X(45)";
         AV14Vt1DscCampo[37] = "NOME DA MÃE                                  X(45)";
         AV14Vt1DscCampo[38] = "NOME DO CÔNJUGE                              X(45)";
         AV14Vt1DscCampo[39] = "NOME CIVIL                                   X(60)";
         AV14Vt1DscCampo[40] = "EMAIL ALTERNATIVO                            X(100)";
         // cleanup is the last step of every run, so connection closing and exitApplication happen
         // before execute copies the arrays to its out parameters.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // The context error code is reset so a value left by an earlier call does not carry into
         // this run.
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors()
		{
			#region Close serialized Cursors
			#endregion Close serialized Cursors
		}

		/// <summary>
		/// GX_I is a field, so the loops in execute, executeSubmit and executePrivate all share one
		/// counter.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// In these parallel arrays, the same index refers to the same field in all three.
		/// </summary>
		private short[] AV12Vt1NroPosicaoInicial ;
		private short[] AV13Vt1NroPosicaoFinal ;
		private string[] AV14Vt1DscCampo ;
		private short[] aP0_Vt1NroPosicaoInicial ;
		private short[] aP1_Vt1NroPosicaoFinal ;
		private string[] aP2_Vt1DscCampo ;
	}

}
