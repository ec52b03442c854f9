/*
 * Finds the complete publisher name for a document in two steps. First, pmap023 with tag 260 and
 * subfield b returns an entity code as text. Then obtemnomeeditora looks up that code as an
 * EdiNro. Both called procedures receive this procedure's context. Only the complete name is
 * returned; the abbreviated name is received and discarded.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
namespace GeneXus.Programs {
	public class retornanomeeditoradedocumento : GXProcedure
	{
		public retornanomeeditoradedocumento( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public retornanomeeditoradedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
                             out String aP1_EdiNomCompleto )
		{
			// The document number is held in A258DocNro, which is passed by ref to pmap023 and
			// comes back unchanged.
			this.A258DocNro = aP0_DocNro;
			this.AV12EdiNomCompleto = "" ;
			initialize();
			executePrivate();
			aP1_EdiNomCompleto = this.AV12EdiNomCompleto;
		}

		/// <summary>
		/// Returns the complete name as the method result instead of through an out parameter.
		/// </summary>
		public String executeUdp( int aP0_DocNro )
		{
			this.A258DocNro = aP0_DocNro;
			this.AV12EdiNomCompleto = "" ;
			initialize();
			executePrivate();
			aP1_EdiNomCompleto = this.AV12EdiNomCompleto;
			return AV12EdiNomCompleto ;
		}

		public void executeSubmit( int aP0_DocNro ,
                                   out String aP1_EdiNomCompleto )
		{
			retornanomeeditoradedocumento procedure;
			procedure = new retornanomeeditoradedocumento();
			procedure.A258DocNro = aP0_DocNro;
			procedure.AV12EdiNomCompleto = "" ;
			procedure.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( procedure.executePrivateCatch ));
			aP1_EdiNomCompleto = this.AV12EdiNomCompleto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex );
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = "260";
			GXt_char2 = "b";
			new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char1, ref  GXt_char2, out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
			// NumberUtil.Val parses the entity code string with '.' as the decimal separator, and
			// the result is cast to int. For example, a code of "0042" becomes EdiNro 42, and the
			// cast drops any fractional part.
			new obtemnomeeditora(context ).execute(  (int)(NumberUtil.Val( AV10ScdCodEntidade, ".")), out  AV11EdiNomAbreviado, out  AV12EdiNomCompleto) ;
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			AV8CvdValConteudo = "" ;
			AV9DisTipEntidadeExterna = "" ;
			AV10ScdCodEntidade = "" ;
			AV11EdiNomAbreviado = "" ;
			context.Gx_err = 0;
		}

		private int A258DocNro ;
		private String AV12EdiNomCompleto ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String AV9DisTipEntidadeExterna ;
		private String AV10ScdCodEntidade ;
		private String AV11EdiNomAbreviado ;
		private String AV8CvdValConteudo ;
		private String aP1_EdiNomCompleto ;
	}

}
