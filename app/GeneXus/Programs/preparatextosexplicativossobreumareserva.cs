/*
 * Builds two explanatory texts about a reservation picked by a document number and a sequence
 * number. The first is a short line with the user code, name and home phone. The second is a
 * screen message with the validity date, code, name and the labeled phone numbers. The call order
 * is fixed: execute stores the keys, initialize sets up the row buffers and the data store
 * provider, and executePrivate runs the one query and builds both strings from the row. The helper
 * class defines that query, binds the two keys and copies each column into the shared buffers.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class preparatextosexplicativossobreumareserva : GXProcedure
	{
		public preparatextosexplicativossobreumareserva( )
		{
			// Standalone construction creates its own context and loads the data stores. IsMain is
			// true, so cleanup later closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one with its context. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public preparatextosexplicativossobreumareserva( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs stay empty when no row matches the two keys, because executePrivate resets
		/// them before reading.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 int aP1_ResNroSeq ,
							 out string aP2_ParmMsgParaLinhas ,
							 out string aP3_ParmMsgParaTela )
		{
			this.A5DocNro = aP0_DocNro;
			this.A213ResNroSeq = aP1_ResNroSeq;
			this.AV8ParmMsgParaLinhas = "" ;
			this.AV9ParmMsgParaTela = "" ;
			initialize();
			executePrivate();
			aP2_ParmMsgParaLinhas=this.AV8ParmMsgParaLinhas;
			aP3_ParmMsgParaTela=this.AV9ParmMsgParaTela;
		}

		/// <summary>
		/// Returns the screen message as the result and hands back the line text through the out
		/// parameter.
		/// </summary>
		public string executeUdp( int aP0_DocNro ,
								  int aP1_ResNroSeq ,
								  out string aP2_ParmMsgParaLinhas )
		{
			execute(aP0_DocNro, aP1_ResNroSeq, out aP2_ParmMsgParaLinhas, out aP3_ParmMsgParaTela);
			return AV9ParmMsgParaTela ;
		}

		/// <summary>
		/// Queues a separate instance on a thread-pool thread and returns without waiting for it.
		/// That instance takes its initial configuration from this instance's context.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   int aP1_ResNroSeq ,
								   out string aP2_ParmMsgParaLinhas ,
								   out string aP3_ParmMsgParaTela )
		{
			preparatextosexplicativossobreumareserva objpreparatextosexplicativossobreumareserva;
			objpreparatextosexplicativossobreumareserva = new preparatextosexplicativossobreumareserva();
			objpreparatextosexplicativossobreumareserva.A5DocNro = aP0_DocNro;
			objpreparatextosexplicativossobreumareserva.A213ResNroSeq = aP1_ResNroSeq;
			objpreparatextosexplicativossobreumareserva.AV8ParmMsgParaLinhas = "" ;
			objpreparatextosexplicativossobreumareserva.AV9ParmMsgParaTela = "" ;
			objpreparatextosexplicativossobreumareserva.context.SetSubmitInitialConfig(context);
			objpreparatextosexplicativossobreumareserva.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpreparatextosexplicativossobreumareserva);
			aP2_ParmMsgParaLinhas=this.AV8ParmMsgParaLinhas;
			aP3_ParmMsgParaTela=this.AV9ParmMsgParaTela;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((preparatextosexplicativossobreumareserva)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The query filters on both keys, so it usually yields at most one row. If it yields
		/// several, each pass overwrites the outputs and the last row's texts remain.
		/// </summary>
		void executePrivate( )
		{
			AV8ParmMsgParaLinhas = "" ;
			AV9ParmMsgParaTela = "" ;
			/* Using cursor P01KX2 */
			pr_default.execute(0, new Object[] {A5DocNro, A213ResNroSeq});
			// Status 101 marks the end of the result set. Each pass reads the current row from the
			// one-element buffers that the helper's getResults fills.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A216ResDatVali = P01KX2_A216ResDatVali[0];
				A888UsbNom = P01KX2_A888UsbNom[0];
				A52UsbCod = P01KX2_A52UsbCod[0];
				A1013UsbNroFone = P01KX2_A1013UsbNroFone[0];
				A1014UsbNroFonT = P01KX2_A1014UsbNroFonT[0];
				A1017UsbNroRama = P01KX2_A1017UsbNroRama[0];
				A1010UsbNroCelu = P01KX2_A1010UsbNroCelu[0];
				A888UsbNom = P01KX2_A888UsbNom[0];
				A1013UsbNroFone = P01KX2_A1013UsbNroFone[0];
				A1014UsbNroFonT = P01KX2_A1014UsbNroFonT[0];
				A1017UsbNroRama = P01KX2_A1017UsbNroRama[0];
				A1010UsbNroCelu = P01KX2_A1010UsbNroCelu[0];
				GXt_char1 = AV9ParmMsgParaTela;
				// The validity date is passed to pgsp070, and its text output is placed in the
				// message.
				new pgsp070(context ).execute(  A216ResDatVali, out  GXt_char1) ;
				// Example: code "12" and name "Ana" give "Reserva até <date text> para 12-Ana. ".
				AV9ParmMsgParaTela = "Reserva até " + GXt_char1 + " para " + StringUtil.Trim( A52UsbCod) + "-" + StringUtil.Trim( A888UsbNom) + ". ";
				// Uses only the home phone. When that phone is blank, the line ends in a trailing
				// space, as in "12 Ana ".
				AV8ParmMsgParaLinhas = StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom) + " " + StringUtil.Trim( A1013UsbNroFone);
				AV10IdFone = "";
				// Each non-blank phone appends a label and a dot-terminated number. Checking RTrim
				// before IsNullOrEmpty treats all-space values as empty. Example: home "3333" and
				// cell "9999" give "res:3333.cel:9999.".
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1013UsbNroFone))) )
				{
					AV10IdFone = StringUtil.Trim( AV10IdFone) + "res:" + StringUtil.Trim( A1013UsbNroFone) + ".";
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1014UsbNroFonT))) )
				{
					AV10IdFone = StringUtil.Trim( AV10IdFone) + "com:" + StringUtil.Trim( A1014UsbNroFonT) + ".";
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1017UsbNroRama))) )
				{
					AV10IdFone = StringUtil.Trim( AV10IdFone) + "r:" + StringUtil.Trim( A1017UsbNroRama) + ".";
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1010UsbNroCelu))) )
				{
					AV10IdFone = StringUtil.Trim( AV10IdFone) + "cel:" + StringUtil.Trim( A1010UsbNroCelu) + ".";
				}
				// Trimming drops the message's trailing space before the single joining space.
				// This gives, for example, "Reserva até X para 12-Ana. res:3333.cel:9999.".
				AV9ParmMsgParaTela = StringUtil.Trim( AV9ParmMsgParaTela) + " " + StringUtil.Trim( AV10IdFone);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which ends the run through exitApplication.
			pr_default.close(0);
			this.cleanup();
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. The one-element arrays are the buffers the provider
		/// fills for cursor 0, and their order here must match the buf indexes 0 to 8 used in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01KX2_A5DocNro = new int[1] ;
			P01KX2_A213ResNroSeq = new int[1] ;
			P01KX2_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
			P01KX2_A888UsbNom = new string[] {""} ;
			P01KX2_A52UsbCod = new string[] {""} ;
			P01KX2_A1013UsbNroFone = new string[] {""} ;
			P01KX2_A1014UsbNroFonT = new string[] {""} ;
			P01KX2_A1017UsbNroRama = new string[] {""} ;
			P01KX2_A1010UsbNroCelu = new string[] {""} ;
			A216ResDatVali = DateTime.MinValue;
			A888UsbNom = "";
			A52UsbCod = "";
			A1013UsbNroFone = "";
			A1014UsbNroFonT = "";
			A1017UsbNroRama = "";
			A1010UsbNroCelu = "";
			GXt_char1 = "";
			AV10IdFone = "";
			// Binds the helper's cursor 0 to the buffer list, so readNext refreshes these arrays
			// in place.
			pr_default = new DataStoreProvider(context, new preparatextosexplicativossobreumareserva__default(),
				new Object[][] {
					new Object[] {
					P01KX2_A5DocNro, P01KX2_A213ResNroSeq, P01KX2_A216ResDatVali, P01KX2_A888UsbNom, P01KX2_A52UsbCod, P01KX2_A1013UsbNroFone, P01KX2_A1014UsbNroFonT, P01KX2_A1017UsbNroRama, P01KX2_A1010UsbNroCelu
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The two keys are passed as cursor parameters in this order: document number, then
		/// sequence.
		/// </summary>
		int A5DocNro ;
		int A213ResNroSeq ;
		string AV9ParmMsgParaTela ;
		string AV8ParmMsgParaLinhas ;
		string scmdbuf ;
		string A888UsbNom ;
		string A52UsbCod ;
		string A1013UsbNroFone ;
		string A1014UsbNroFonT ;
		string A1017UsbNroRama ;
		string A1010UsbNroCelu ;
		string GXt_char1 ;
		string AV10IdFone ;
		DateTime A216ResDatVali ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01KX2_A5DocNro ;
		private int[] P01KX2_A213ResNroSeq ;
		private DateTime[] P01KX2_A216ResDatVali ;
		private string[] P01KX2_A888UsbNom ;
		private string[] P01KX2_A52UsbCod ;
		private string[] P01KX2_A1013UsbNroFone ;
		private string[] P01KX2_A1014UsbNroFonT ;
		private string[] P01KX2_A1017UsbNroRama ;
		private string[] P01KX2_A1010UsbNroCelu ;
		private string aP2_ParmMsgParaLinhas ;
		private string aP3_ParmMsgParaTela ;
	}

	public class preparatextosexplicativossobreumareserva__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on the first getCursors call and then shared by every instance, since it is
		/// static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01KX2;
				 prmP01KX2 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"ResNroSeq",GXType.Int32,6,0}
				};
				// The :DocNro and :ResNroSeq placeholders match the prmP01KX2 entries in order.
				// The query joins each matching reservation row to the row with the same UsbCod to
				// get the name and phones.
				def= new CursorDef[] {
					new CursorDef("P01KX2", "SELECT T1.DocNro, T1.ResNroSeq, T1.ResDatVali, T2.UsbNom, T1.UsbCod, T2.UsbNroFone, T2.UsbNroFonT, T2.UsbNroRama, T2.UsbNroCelu FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.DocNro = :DocNro and T1.ResNroSeq = :ResNroSeq ORDER BY T1.DocNro, T1.ResNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KX2, 1,GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions 1 to 9 follow the SELECT list. The second argument of
					// getString sets the length read for each text column.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((string[]) buf[3])[0] = rslt.getString(4, 80);
						((string[]) buf[4])[0] = rslt.getString(5, 14);
						((string[]) buf[5])[0] = rslt.getString(6, 14);
						((string[]) buf[6])[0] = rslt.getString(7, 14);
						((string[]) buf[7])[0] = rslt.getString(8, 4);
						((string[]) buf[8])[0] = rslt.getString(9, 18);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// The parms order follows the array passed in executePrivate: the document
					// number first, then the sequence number.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

	}

}
