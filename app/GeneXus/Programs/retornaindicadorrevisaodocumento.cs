/*
 * Looks up one document row by number and returns its review indicator trimmed. execute stores the
 * number and runs initialize to create the result buffers and the cursor provider. executePrivate
 * then opens the cursor with the number as its one parameter, reads at most the first row and
 * calls cleanup. The helper class supplies the SQL, binds the number and copies the two columns
 * into the buffers by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the review flag of a document ("S" when the record is marked for review, as
	/// alteraindicadorrevisaodocumento sets it); empty for a document that is not there.
	/// </summary>
	public class retornaindicadorrevisaodocumento : GXProcedure
	{
		public retornaindicadorrevisaodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaindicadorrevisaodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
		                     out string aP1_DocIndRevisao )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9DocIndRevisao = "";
			initialize();
			executePrivate();
			aP1_DocIndRevisao=this.AV9DocIndRevisao;
		}

		void executePrivate( )
		{
			// Stays empty when no row matches.
			AV9DocIndRevisao = "";
			/* Using cursor P00RV2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// A single if, not a loop, so only the first matching row is used.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Trim removes surrounding blanks, so a blank column comes back as an empty
				// string.
				AV9DocIndRevisao = StringUtil.Trim( P00RV2_A1250DocIndRevi[0]);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone run closes the connections; a call through the context-taking
			// constructor leaves them to the caller.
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
			// Buffer order here, flag then number, matches the column order getResults writes
			// into.
			P00RV2_A1250DocIndRevi = new string[] {""};
			P00RV2_A258DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaindicadorrevisaodocumento__default(),
				new Object[][] {
					new Object[] {
					P00RV2_A1250DocIndRevi, P00RV2_A258DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9DocIndRevisao ;
		private string[] P00RV2_A1250DocIndRevi ;
		private int[] P00RV2_A258DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursor of retornaindicadorrevisaodocumento: the review flag of the document.
	/// </summary>
	public class retornaindicadorrevisaodocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on the first call and shared by every instance, since the field is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RV2;
				prmP00RV2 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00RV2", "SELECT DocIndRevi, DocNro FROM T0008 WHERE DocNro = @DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RV2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((int[]) buf[1])[0] = rslt.getInt(2);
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
					// parms[0] is the document number passed from executePrivate; it fills the
					// @DocNro placeholder.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
