/*
 * Looks up a content value, an entity type and an entity code for one document, tag and subfield.
 * executePrivate first queries T0008 joined to T0001 on TidCod for the given DocNro and keeps
 * TidCodDici from the first row. It passes that code, with the tag and subfield, to pmap092 to get
 * two sequence numbers. Finally it calls retornaprimeiroconteudodesubcampo with item and article
 * set to zero, which fills the three outputs. Both called procedures receive this procedure's
 * context, which the IGxContext constructor takes from the caller through UtlClone. The
 * pmap023__default helper holds the one cursor definition, binds DocNro and maps the four result
 * columns into the buffers registered in initialize.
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
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class pmap023 : GXProcedure
	{
		public pmap023( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pmap023( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The parameter is reassigned to the value returned by UtlClone. As a result, this
			// procedure and the procedures it calls work on that clone rather than on the caller's
			// instance.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// DocNro, tag and subfield are ref parameters, but executePrivate never assigns them, so
		/// the caller gets back the values it passed.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
                             ref String aP1_DicNroEtiq ,
                             ref String aP2_DisCodSubc ,
                             out String aP3_ValConteudo ,
                             out String aP4_DisTipEntidade ,
                             out String aP5_CodEntidade )
		{
			this.AV17DocNro = aP0_DocNro;
			this.AV11DicNroEtiq = aP1_DicNroEtiq;
			this.AV12DisCodSubc = aP2_DisCodSubc;
			this.AV14ValConteudo = "" ;
			this.AV19DisTipEntidade = "" ;
			this.AV20CodEntidade = "" ;
			initialize();
			executePrivate();
			aP0_DocNro = this.AV17DocNro;
			aP1_DicNroEtiq = this.AV11DicNroEtiq;
			aP2_DisCodSubc = this.AV12DisCodSubc;
			aP3_ValConteudo = this.AV14ValConteudo;
			aP4_DisTipEntidade = this.AV19DisTipEntidade;
			aP5_CodEntidade = this.AV20CodEntidade;
		}

		/// <summary>
		/// This variant has no aP5 parameter and returns the entity code as its result instead.
		/// </summary>
		public String executeUdp( ref int aP0_DocNro ,
                                  ref String aP1_DicNroEtiq ,
                                  ref String aP2_DisCodSubc ,
                                  out String aP3_ValConteudo ,
                                  out String aP4_DisTipEntidade )
		{
			this.AV17DocNro = aP0_DocNro;
			this.AV11DicNroEtiq = aP1_DicNroEtiq;
			this.AV12DisCodSubc = aP2_DisCodSubc;
			this.AV14ValConteudo = "" ;
			this.AV19DisTipEntidade = "" ;
			this.AV20CodEntidade = "" ;
			initialize();
			executePrivate();
			aP0_DocNro = this.AV17DocNro;
			aP1_DicNroEtiq = this.AV11DicNroEtiq;
			aP2_DisCodSubc = this.AV12DisCodSubc;
			aP3_ValConteudo = this.AV14ValConteudo;
			aP4_DisTipEntidade = this.AV19DisTipEntidade;
			aP5_CodEntidade = this.AV20CodEntidade;
			return AV20CodEntidade ;
		}

		public void executeSubmit( ref int aP0_DocNro ,
                                   ref String aP1_DicNroEtiq ,
                                   ref String aP2_DisCodSubc ,
                                   out String aP3_ValConteudo ,
                                   out String aP4_DisTipEntidade ,
                                   out String aP5_CodEntidade )
		{
			pmap023 procedure;
			procedure = new pmap023();
			procedure.AV17DocNro = aP0_DocNro;
			procedure.AV11DicNroEtiq = aP1_DicNroEtiq;
			procedure.AV12DisCodSubc = aP2_DisCodSubc;
			procedure.AV14ValConteudo = "" ;
			procedure.AV19DisTipEntidade = "" ;
			procedure.AV20CodEntidade = "" ;
			procedure.initialize();
			// Runs the copy on a thread-pool thread, where executePrivateCatch writes any
			// exception to the event log instead of letting it leave the pool thread.
			ThreadPool.QueueUserWorkItem( new WaitCallback( procedure.executePrivateCatch ));
			aP0_DocNro = this.AV17DocNro;
			aP1_DicNroEtiq = this.AV11DicNroEtiq;
			aP2_DisCodSubc = this.AV12DisCodSubc;
			aP3_ValConteudo = this.AV14ValConteudo;
			aP4_DisTipEntidade = this.AV19DisTipEntidade;
			aP5_CodEntidade = this.AV20CodEntidade;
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
			AV20CodEntidade = "";
			AV19DisTipEntidade = "";
			AV14ValConteudo = "";
			/* Using cursor P009Z2 */
			pr_default.execute(0, new Object[] {AV17DocNro});
			// At most the first row is used, because of the unconditional break. If DocNro has no
			// row, AV18TidCodDici keeps the empty value set in initialize, and that empty code is
			// what pmap092 receives.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// TidCod, DocNro and DocInd1 are copied out of the buffers, but only TidCodDici is
				// carried forward.
				A863TidCod = P009Z2_A863TidCod[0];
				A258DocNro = P009Z2_A258DocNro[0];
				A250DocInd1 = P009Z2_A250DocInd1[0];
				A865TidCodDici = P009Z2_A865TidCodDici[0];
				A865TidCodDici = P009Z2_A865TidCodDici[0];
				AV18TidCodDici = A865TidCodDici;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// The two out values, AV25DicNroSequencia and AV24DisNroSequenciaSubcampo, are passed
			// straight to the next call.
			new pmap092(context ).execute(  AV18TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV25DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
			// Item and article are always zero here, so between calls only the document and the
			// two sequence numbers vary.
			AV22CedNroItem = 0;
			AV23CedNroArtigo = 0;
			// The three outputs are written directly through this call's out parameters, so
			// whatever it returns, including empty strings, is what the caller receives.
			new retornaprimeiroconteudodesubcampo(context ).execute(  AV17DocNro,  AV22CedNroItem,  AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  AV19DisTipEntidade, out  AV20CodEntidade, out  AV14ValConteudo) ;
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor closes connections here; one
			// built with a caller's context leaves them to the caller.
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
			scmdbuf = "" ;
			P009Z2_A863TidCod = new String[] {""} ;
			P009Z2_A258DocNro = new int[1] ;
			P009Z2_A250DocInd1 = new String[] {""} ;
			P009Z2_A865TidCodDici = new String[] {""} ;
			A863TidCod = "" ;
			A250DocInd1 = "" ;
			A865TidCodDici = "" ;
			AV18TidCodDici = "" ;
			// The buffer order must match getResults: TidCod, DocNro, DocInd1, TidCodDici.
			pr_default = new DataStoreProvider(context, new pmap023__default(),
				new Object[][] {
					new Object[] {
					P009Z2_A863TidCod, P009Z2_A258DocNro, P009Z2_A250DocInd1, P009Z2_A865TidCodDici
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV25DicNroSequencia ;
		private short AV24DisNroSequenciaSubcampo ;
		private short AV23CedNroArtigo ;
		private int AV17DocNro ;
		private int A258DocNro ;
		private int AV22CedNroItem ;
		private String AV11DicNroEtiq ;
		private String AV12DisCodSubc ;
		private String AV20CodEntidade ;
		private String AV19DisTipEntidade ;
		private String scmdbuf ;
		private String A863TidCod ;
		private String A250DocInd1 ;
		private String A865TidCodDici ;
		private String AV18TidCodDici ;
		private String AV14ValConteudo ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private String aP1_DicNroEtiq ;
		private String aP2_DisCodSubc ;
		private IDataStoreProvider pr_default ;
		private String[] P009Z2_A863TidCod ;
		private int[] P009Z2_A258DocNro ;
		private String[] P009Z2_A250DocInd1 ;
		private String[] P009Z2_A865TidCodDici ;
		private String aP3_ValConteudo ;
		private String aP4_DisTipEntidade ;
		private String aP5_CodEntidade ;
	}

	public class pmap023__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// This static cache is built once and then reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP009Z2;
				 prmP009Z2 = new Object[] {
				new Object[] {"AV17DocNro",OracleDbType.Int32,6,0}
				};
				// Because of the inner join, a document whose TidCod has no T0001 row yields no
				// rows, which leads to the empty TidCodDici case in executePrivate.
				def = new CursorDef[] {
						new CursorDef("P009Z2", "SELECT T1.TidCod, T1.DocNro, T1.DocInd1, T2.TidCodDici FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV17DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Z2,1,0,false,true)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// The three string columns are read with lengths 3, 1 and 3, and the integer
				// DocNro is read without a length.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 1);
					((String[]) buf[3])[0] = rslt.getString(4, 3);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The single placeholder :AV17DocNro is bound from parms[0], the value given
					// to pr_default.execute.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
