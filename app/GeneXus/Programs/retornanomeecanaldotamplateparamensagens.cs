using GeneXus;using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Reads a message field's channel and template from one stored value holding both, separated
	/// by ";". The first piece is the channel and the second the template. If no row matches, both
	/// come back empty.
	/// </summary>
	public class retornanomeecanaldotamplateparamensagens : GXProcedure
	{
		public retornanomeecanaldotamplateparamensagens( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornanomeecanaldotamplateparamensagens( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_ParmNomCampo ,
							 out String aP1_ParmNomCanal ,
							 out String aP2_ParmNomTamplate )
		{
			this.AV8ParmNomCampo = aP0_ParmNomCampo;
			this.AV13ParmNomCanal = "" ;
			this.AV9ParmNomTamplate = "" ;
			initialize();
			executePrivate();
			aP1_ParmNomCanal=this.AV13ParmNomCanal;
			aP2_ParmNomTamplate=this.AV9ParmNomTamplate;
		}

		/// <summary>
		/// Returns the template; the channel comes back through the out parameter.
		/// </summary>
		public String executeUdp( String aP0_ParmNomCampo ,
								  out String aP1_ParmNomCanal )
		{
			execute(aP0_ParmNomCampo, out aP1_ParmNomCanal, out aP2_ParmNomTamplate);
			return AV9ParmNomTamplate ;
		}

		public void executeSubmit( String aP0_ParmNomCampo ,
								   out String aP1_ParmNomCanal ,
								   out String aP2_ParmNomTamplate )
		{
			retornanomeecanaldotamplateparamensagens objretornanomeecanaldotamplateparamensagens;
			objretornanomeecanaldotamplateparamensagens = new retornanomeecanaldotamplateparamensagens();
			objretornanomeecanaldotamplateparamensagens.AV8ParmNomCampo = aP0_ParmNomCampo;
			objretornanomeecanaldotamplateparamensagens.AV13ParmNomCanal = "" ;
			objretornanomeecanaldotamplateparamensagens.AV9ParmNomTamplate = "" ;
			objretornanomeecanaldotamplateparamensagens.context.SetSubmitInitialConfig(context);
			objretornanomeecanaldotamplateparamensagens.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornanomeecanaldotamplateparamensagens);
			aP1_ParmNomCanal=this.AV13ParmNomCanal;
			aP2_ParmNomTamplate=this.AV9ParmNomTamplate;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornanomeecanaldotamplateparamensagens)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV9ParmNomTamplate = "";
			/* Using cursor P01V82 */
			pr_default.execute(0, new Object[] {AV8ParmNomCampo});
			// Status 101 means no more rows. Only the first row is used, and the loop ends after
			// it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A331CpeNomCamp = P01V82_A331CpeNomCamp[0];
				A330CpeCodEnti = P01V82_A330CpeCodEnti[0];
				A329CpeTipEnti = P01V82_A329CpeTipEnti[0];
				A1218CpeValCont = P01V82_A1218CpeValCont[0];
				// The content is trimmed before it is split on ";".
				new pgsp060(context ).execute(  StringUtil.Trim( A1218CpeValCont),  ";", out  AV12VetTextos, out  AV11QtdTextos, out  AV10TemErro, out  Gx_msg) ;
				AV13ParmNomCanal = AV12VetTextos[0];
				AV9ParmNomTamplate = AV12VetTextos[1];
				break;
			}
			// The cursor is closed both after the break and when no row was found.
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P01V82_A331CpeNomCamp = new String[] {""} ;
			P01V82_A330CpeCodEnti = new String[] {""} ;
			P01V82_A329CpeTipEnti = new String[] {""} ;
			P01V82_A1218CpeValCont = new String[] {""} ;
			A331CpeNomCamp = "";
			A330CpeCodEnti = "";
			A329CpeTipEnti = "";
			A1218CpeValCont = "";
			// The text vector starts as 100 empty strings.
			AV12VetTextos = new String [100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
			{
				AV12VetTextos[GX_I-1] = "";
			}
			AV10TemErro = "";
			Gx_msg = "";
			pr_default = new DataStoreProvider(context, new retornanomeecanaldotamplateparamensagens__default(),
				new Object[][] {
					new Object[] {
					P01V82_A331CpeNomCamp, P01V82_A330CpeCodEnti, P01V82_A329CpeTipEnti, P01V82_A1218CpeValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV11QtdTextos ;
		private int GX_I ;
		private String AV8ParmNomCampo ;
		private String AV9ParmNomTamplate ;
		private String scmdbuf ;
		private String A331CpeNomCamp ;
		private String A330CpeCodEnti ;
		private String A329CpeTipEnti ;
		private String[] AV12VetTextos ;
		private String AV10TemErro ;
		private String Gx_msg ;
		private String AV13ParmNomCanal ;
		private String A1218CpeValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01V82_A331CpeNomCamp ;
		private String[] P01V82_A330CpeCodEnti ;
		private String[] P01V82_A329CpeTipEnti ;
		private String[] P01V82_A1218CpeValCont ;
		private String aP1_ParmNomCanal ;
		private String aP2_ParmNomTamplate ;
	}

	public class retornanomeecanaldotamplateparamensagens__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			// Cursor definitions are built once and kept in a static shared by all instances.
			if ( def == null )
			{
				 Object[] prmP01V82;
				 prmP01V82 = new Object[] {
				new Object[] {"AV8ParmNomCampo",GXType.Char,20,0}
				};
				// Fixed filters on entity type 'CM' and code 'CANAL-MENSAGENS' limit the read to
				// message-channel settings. Ordering by the key columns makes the first row taken
				// the same each time when several match.
				def= new CursorDef[] {
					  new CursorDef("P01V82", "SELECT CpeNomCamp, CpeCodEnti, CpeTipEnti, CpeValCont FROM T0120 WHERE CpeTipEnti = 'CM' and CpeCodEnti = 'CANAL-MENSAGENS' and CpeNomCamp = :AV8ParmNomCampo ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V82,1, GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column widths are name 20, entity code 15 and entity type 2. The content is read
				// as variable length.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 20);
					((String[]) buf[1])[0] = rslt.getString(2, 15);
					((String[]) buf[2])[0] = rslt.getString(3, 2);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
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
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

}
