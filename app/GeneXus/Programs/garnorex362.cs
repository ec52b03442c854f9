/*
 * Packs the legislation search criteria into one text or unpacks such text back into the criteria,
 * depending on the function code. execute copies every ref argument into a field, calls initialize
 * to reset the temporaries, runs executePrivate and copies every field back, so arguments on the
 * side the branch does not touch return as they came in. The packing branch formats dates through
 * pgsp070, and the unpacking branch splits the text through pgsp060 and parses dates through
 * pgsp069. cleanup closes connections only when the instance built its own context, and
 * executeSubmit runs the same work on a pool thread with a second instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Packs the legislation search criteria into one semicolon-separated text when the function is
	/// "F", and unpacks such text into the separate criteria for any other function value.
	/// </summary>
	public class garnorex362 : GXProcedure {
		/// <summary>
		/// Builds and owns a fresh context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public garnorex362( )
		{
			/* Constructor for standalone execution */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex362( IGxContext context )
		{
			/* Constructor for embedded execution */
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

	   /// <summary>
	   /// All arguments are ref: packing only changes the text, and unpacking only changes the
	   /// criteria.
	   /// </summary>
	   public void execute( ref string aP0_TipFuncao ,
							ref string aP1_TxtFrangalhado ,
							ref string aP2_TipCod ,
							ref string aP3_DscExpressao ,
							ref DateTime aP4_DatAssinaturaInicial ,
							ref DateTime aP5_DatAssinaturaFinal ,
							ref DateTime aP6_DatEdicaoInicial ,
							ref DateTime aP7_DatEdicaoFinal ,
							ref DateTime aP8_DatPublicacaoInicial ,
							ref DateTime aP9_DatPublicacaoFinal ,
							ref DateTime aP10_DatAtualizacaoInicial ,
							ref DateTime aP11_DatAtualizacaoFinal ,
							ref string aP12_IndSituacao )
		{
			// Inputs must be stored before initialize runs; initialize resets only temporaries and
			// the split array, so these values survive into executePrivate.
			this.AV17TipFun = aP0_TipFuncao;
			this.AV18TxtFra = aP1_TxtFrangalhado;
			this.AV30TipCod = aP2_TipCod;
			this.AV27DscExp = aP3_DscExpressao;
			this.AV20DatAss = aP4_DatAssinaturaInicial;
			this.AV19DatAss = aP5_DatAssinaturaFinal;
			this.AV24DatEdi = aP6_DatEdicaoInicial;
			this.AV23DatEdi = aP7_DatEdicaoFinal;
			this.AV26DatPub = aP8_DatPublicacaoInicial;
			this.AV25DatPub = aP9_DatPublicacaoFinal;
			this.AV22DatAtu = aP10_DatAtualizacaoInicial;
			this.AV21DatAtu = aP11_DatAtualizacaoFinal;
			this.AV36IndSit = aP12_IndSituacao;
			initialize();
			executePrivate();
			// Every argument is written back, including the function code, which executePrivate
			// never changes.
			aP0_TipFuncao=this.AV17TipFun;
			aP1_TxtFrangalhado=this.AV18TxtFra;
			aP2_TipCod=this.AV30TipCod;
			aP3_DscExpressao=this.AV27DscExp;
			aP4_DatAssinaturaInicial=this.AV20DatAss;
			aP5_DatAssinaturaFinal=this.AV19DatAss;
			aP6_DatEdicaoInicial=this.AV24DatEdi;
			aP7_DatEdicaoFinal=this.AV23DatEdi;
			aP8_DatPublicacaoInicial=this.AV26DatPub;
			aP9_DatPublicacaoFinal=this.AV25DatPub;
			aP10_DatAtualizacaoInicial=this.AV22DatAtu;
			aP11_DatAtualizacaoFinal=this.AV21DatAtu;
			aP12_IndSituacao=this.AV36IndSit;
		}

		public void executeSubmit( ref string aP0_TipFuncao ,
								   ref string aP1_TxtFrangalhado ,
								   ref string aP2_TipCod ,
								   ref string aP3_DscExpressao ,
								   ref DateTime aP4_DatAssinaturaInicial ,
								   ref DateTime aP5_DatAssinaturaFinal ,
								   ref DateTime aP6_DatEdicaoInicial ,
								   ref DateTime aP7_DatEdicaoFinal ,
								   ref DateTime aP8_DatPublicacaoInicial ,
								   ref DateTime aP9_DatPublicacaoFinal ,
								   ref DateTime aP10_DatAtualizacaoInicial ,
								   ref DateTime aP11_DatAtualizacaoFinal ,
								   ref string aP12_IndSituacao )
		{
			// The queued run works on its own instance with copies of the arguments, so its
			// results never reach this caller.
			garnorex362 objpabp362;
			objpabp362 = new garnorex362();
			objpabp362.AV17TipFun = aP0_TipFuncao;
			objpabp362.AV18TxtFra = aP1_TxtFrangalhado;
			objpabp362.AV30TipCod = aP2_TipCod;
			objpabp362.AV27DscExp = aP3_DscExpressao;
			objpabp362.AV20DatAss = aP4_DatAssinaturaInicial;
			objpabp362.AV19DatAss = aP5_DatAssinaturaFinal;
			objpabp362.AV24DatEdi = aP6_DatEdicaoInicial;
			objpabp362.AV23DatEdi = aP7_DatEdicaoFinal;
			objpabp362.AV26DatPub = aP8_DatPublicacaoInicial;
			objpabp362.AV25DatPub = aP9_DatPublicacaoFinal;
			objpabp362.AV22DatAtu = aP10_DatAtualizacaoInicial;
			objpabp362.AV21DatAtu = aP11_DatAtualizacaoFinal;
			objpabp362.AV36IndSit = aP12_IndSituacao;
			objpabp362.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp362.executePrivateCatch ));
			// These assignments read this instance's fields, not the queued instance's, so the
			// caller's ref arguments get whatever this instance last held instead of the packed or
			// unpacked result.
			aP0_TipFuncao=this.AV17TipFun;
			aP1_TxtFrangalhado=this.AV18TxtFra;
			aP2_TipCod=this.AV30TipCod;
			aP3_DscExpressao=this.AV27DscExp;
			aP4_DatAssinaturaInicial=this.AV20DatAss;
			aP5_DatAssinaturaFinal=this.AV19DatAss;
			aP6_DatEdicaoInicial=this.AV24DatEdi;
			aP7_DatEdicaoFinal=this.AV23DatEdi;
			aP8_DatPublicacaoInicial=this.AV26DatPub;
			aP9_DatPublicacaoFinal=this.AV25DatPub;
			aP10_DatAtualizacaoInicial=this.AV22DatAtu;
			aP11_DatAtualizacaoFinal=this.AV21DatAtu;
			aP12_IndSituacao=this.AV36IndSit;
		}

		/// <summary>
		/// Exceptions on the pool thread are logged under "Multiacervo" and swallowed, since no
		/// caller waits for this run.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			// The packed order is type; expression; signing from and to; edition from and to;
			// publication from and to; update from and to; status. This gives 11 fields, indexes 0
			// to 10, and unpacking relies on exactly this order.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), "F") == 0 )
			{
				// Each date is formatted into its own temporary, so all eight are ready before the
				// text is joined.
				GXt_char1 = AV18TxtFra;
				// Seeding the temporary from the text has no effect on the result, because an out
				// argument is always assigned by the callee before it returns.
				new pgsp070(context ).execute(  AV20DatAss, out  GXt_char1) ;
				GXt_char2 = AV18TxtFra;
				new pgsp070(context ).execute(  AV19DatAss, out  GXt_char2) ;
				GXt_char3 = AV18TxtFra;
				new pgsp070(context ).execute(  AV24DatEdi, out  GXt_char3) ;
				GXt_char4 = AV18TxtFra;
				new pgsp070(context ).execute(  AV23DatEdi, out  GXt_char4) ;
				GXt_char5 = AV18TxtFra;
				new pgsp070(context ).execute(  AV26DatPub, out  GXt_char5) ;
				GXt_char6 = AV18TxtFra;
				new pgsp070(context ).execute(  AV25DatPub, out  GXt_char6) ;
				GXt_char7 = AV18TxtFra;
				new pgsp070(context ).execute(  AV22DatAtu, out  GXt_char7) ;
				GXt_char8 = AV18TxtFra;
				new pgsp070(context ).execute(  AV21DatAtu, out  GXt_char8) ;
				// Only the expression is trimmed. A semicolon inside it would shift every later
				// field when the text is unpacked.
				AV18TxtFra = AV30TipCod + ";" + StringUtil.Trim( AV27DscExp) + ";" + GXt_char1 + ";" + GXt_char2 + ";" + GXt_char3 + ";" + GXt_char4 + ";" + GXt_char5 + ";" + GXt_char6 + ";" + GXt_char7 + ";" + GXt_char8 + ";" + AV36IndSit;
			}
			else
			{
				// Fields missing from a short text come back as empty slots, and an empty date
				// slot parses to DateTime.MinValue.
				new pgsp060(context ).execute(  AV18TxtFra,  ";", out  AV34VetTex, out  AV32QtdTex, out  AV33TemErr, out  Gx_msg ) ;
				// Type code and expression are copied whole, with no trim or cut, so spaces kept
				// in a hand-built text reach the caller. For example "LEI;lei 8666;..." gives type
				// "LEI" and expression "lei 8666".
				AV30TipCod = AV34VetTex[0];
				AV27DscExp = AV34VetTex[1];
				AV35TxtAux = AV34VetTex[2];
				// The temporary takes the current criterion first, but pgsp069 replaces it through
				// the out argument, so the earlier date never survives the parse.
				GXt_date9 = AV20DatAss;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV20DatAss = GXt_date9;
				AV35TxtAux = AV34VetTex[3];
				GXt_date9 = AV19DatAss;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV19DatAss = GXt_date9;
				AV35TxtAux = AV34VetTex[4];
				GXt_date9 = AV24DatEdi;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV24DatEdi = GXt_date9;
				AV35TxtAux = AV34VetTex[5];
				GXt_date9 = AV23DatEdi;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV23DatEdi = GXt_date9;
				AV35TxtAux = AV34VetTex[6];
				GXt_date9 = AV26DatPub;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV26DatPub = GXt_date9;
				AV35TxtAux = AV34VetTex[7];
				GXt_date9 = AV25DatPub;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV25DatPub = GXt_date9;
				AV35TxtAux = AV34VetTex[8];
				GXt_date9 = AV22DatAtu;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV22DatAtu = GXt_date9;
				AV35TxtAux = AV34VetTex[9];
				GXt_date9 = AV21DatAtu;
				new pgsp069(context ).execute(  AV35TxtAux, out  GXt_date9) ;
				AV21DatAtu = GXt_date9;
				// The status slot is taken as it stands; unlike the legal-document reader, no
				// default is applied, so an empty slot leaves the status empty.
				AV36IndSit = AV34VetTex[10];
			}
			cleanup();
		}

		/// <summary>
		/// Mirrors the results into the aP fields, closes cursors and, for a standalone run only,
		/// connections, then ends the procedure through exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			this.aP0_TipFuncao=this.AV17TipFun;
			this.aP1_TxtFrangalhado=this.AV18TxtFra;
			this.aP2_TipCod=this.AV30TipCod;
			this.aP3_DscExpressao=this.AV27DscExp;
			this.aP4_DatAssinaturaInicial=this.AV20DatAss;
			this.aP5_DatAssinaturaFinal=this.AV19DatAss;
			this.aP6_DatEdicaoInicial=this.AV24DatEdi;
			this.aP7_DatEdicaoFinal=this.AV23DatEdi;
			this.aP8_DatPublicacaoInicial=this.AV26DatPub;
			this.aP9_DatPublicacaoFinal=this.AV25DatPub;
			this.aP10_DatAtualizacaoInicial=this.AV22DatAtu;
			this.aP11_DatAtualizacaoFinal=this.AV21DatAtu;
			this.aP12_IndSituacao=this.AV36IndSit;
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs at the start of every execute, so temporaries and the split array never carry text
		/// from an earlier call on the same instance.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			// The loop counts 1 to 100 and writes slot GX_I-1, so slots 0 to 99 all start as empty
			// text.
			AV34VetTex = new string [100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
			{
				AV34VetTex[GX_I-1] = "";
			}
			AV32QtdTex = 0;
			AV33TemErr = "";
			Gx_msg = "";
			AV35TxtAux = "";
			GXt_date9 = DateTime.MinValue;
			GX_I = 0 ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The splitter's count, error text and message land here; executePrivate reads only the
		/// split array.
		/// </summary>
		private int AV32QtdTex ;
		private int GX_I ;
		private string AV17TipFun ;
		private string AV18TxtFra ;
		private string AV30TipCod ;
		private string AV27DscExp ;
		private string AV36IndSit ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string[] AV34VetTex ;
		private string AV33TemErr ;
		private string Gx_msg ;
		private string AV35TxtAux ;
		private DateTime AV20DatAss ;
		private DateTime AV19DatAss ;
		private DateTime AV24DatEdi ;
		private DateTime AV23DatEdi ;
		private DateTime AV26DatPub ;
		private DateTime AV25DatPub ;
		private DateTime AV22DatAtu ;
		private DateTime AV21DatAtu ;
		private DateTime GXt_date9 ;
		/// <summary>
		/// These fields receive copies in cleanup; callers get their results through the ref
		/// parameters of execute instead.
		/// </summary>
		private string aP0_TipFuncao ;
		private string aP1_TxtFrangalhado ;
		private string aP2_TipCod ;
		private string aP3_DscExpressao ;
		private DateTime aP4_DatAssinaturaInicial ;
		private DateTime aP5_DatAssinaturaFinal ;
		private DateTime aP6_DatEdicaoInicial ;
		private DateTime aP7_DatEdicaoFinal ;
		private DateTime aP8_DatPublicacaoInicial ;
		private DateTime aP9_DatPublicacaoFinal ;
		private DateTime aP10_DatAtualizacaoInicial ;
		private DateTime aP11_DatAtualizacaoFinal ;
		private string aP12_IndSituacao ;
	}

}
