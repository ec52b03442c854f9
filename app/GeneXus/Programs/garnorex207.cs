/*
 * Searches table PLA for rows of a given type whose description contains a given text, and returns
 * their keys. Each key is the row's type letter followed by its unpadded number, stored in the
 * caller's PlrChaves array in descending description order. At most 4000 keys are kept; one more
 * matching row sets IndEstourou to "S" and stops the read, and QtdPalaEnc returns the stored
 * count.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class garnorex207 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context, and IsMain makes cleanup close its connections.
		/// </summary>
		public garnorex207( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shared use: runs inside the caller's context without closing its connections.
		/// </summary>
		public garnorex207( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// PlrChaves is filled in place and needs room for as many keys as are found, up to 4000.
		/// </summary>
		public void execute( ref string aP0_PlrDes ,
							 ref string aP1_PlrTip ,
							 ref string[] aP2_PlrChaves ,
							 ref short aP3_QtdPalaEnc ,
							 ref string aP4_IndEstourou )
		{
			this.AV8PlrDes = aP0_PlrDes;
			this.AV9PlrTip = aP1_PlrTip;
			this.AV10PlrChaves = aP2_PlrChaves;
			this.AV11QtdPalaEnc = aP3_QtdPalaEnc;
			this.AV13IndEstourou = aP4_IndEstourou;
			initialize();
			executePrivate();
			aP0_PlrDes=this.AV8PlrDes;
			aP1_PlrTip=this.AV9PlrTip;
			aP2_PlrChaves=this.AV10PlrChaves;
			aP3_QtdPalaEnc=this.AV11QtdPalaEnc;
			aP4_IndEstourou=this.AV13IndEstourou;
		}

		/// <summary>
		/// Same search as execute, with the overflow flag as the return value.
		/// </summary>
		public string executeUdp( ref string aP0_PlrDes ,
								  ref string aP1_PlrTip ,
								  ref string[] aP2_PlrChaves ,
								  ref short aP3_QtdPalaEnc )
		{
			this.AV8PlrDes = aP0_PlrDes;
			this.AV9PlrTip = aP1_PlrTip;
			this.AV10PlrChaves = aP2_PlrChaves;
			this.AV11QtdPalaEnc = aP3_QtdPalaEnc;
			this.AV13IndEstourou = aP4_IndEstourou;
			initialize();
			executePrivate();
			aP0_PlrDes=this.AV8PlrDes;
			aP1_PlrTip=this.AV9PlrTip;
			aP2_PlrChaves=this.AV10PlrChaves;
			aP3_QtdPalaEnc=this.AV11QtdPalaEnc;
			aP4_IndEstourou=this.AV13IndEstourou;
			return AV13IndEstourou ;
		}

		/// <summary>
		/// Runs the search on a thread-pool thread with a new standalone instance, which opens its
		/// own context.
		/// </summary>
		public void executeSubmit( ref string aP0_PlrDes ,
								   ref string aP1_PlrTip ,
								   ref string[] aP2_PlrChaves ,
								   ref short aP3_QtdPalaEnc ,
								   ref string aP4_IndEstourou )
		{
			garnorex207 objpabp207;
			objpabp207 = new garnorex207();
			objpabp207.AV8PlrDes = aP0_PlrDes;
			objpabp207.AV9PlrTip = aP1_PlrTip;
			objpabp207.AV10PlrChaves = aP2_PlrChaves;
			objpabp207.AV11QtdPalaEnc = aP3_QtdPalaEnc;
			objpabp207.AV13IndEstourou = aP4_IndEstourou;
			objpabp207.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp207.executePrivateCatch));
			aP0_PlrDes=objpabp207.AV8PlrDes;
			aP1_PlrTip=objpabp207.AV9PlrTip;
			aP2_PlrChaves=objpabp207.AV10PlrChaves;
			aP3_QtdPalaEnc=objpabp207.AV11QtdPalaEnc;
			aP4_IndEstourou=objpabp207.AV13IndEstourou;
		}

		/// <summary>
		/// Thread-pool entry point; exceptions go to the event log under "Design" and do not reach
		/// the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			// Builds a contains pattern: "%" before the trimmed text, then right-padding with "%"
			// to 41 characters for the CHAR(41) parameter. For example, "CASA" becomes
			// "%CASA%%%…".
			AV14PlrDesAuxiliar = "%" + StringUtil.Trim( AV8PlrDes);
			// The flag and counter are reset, so their incoming values are ignored.
			AV13IndEstourou = "N";
			AV11QtdPalaEnc = 0;
			/* Using cursor P00BA2 */
			lV14PlrDesAuxiliar = StringUtil.PadR( StringUtil.RTrim( AV14PlrDesAuxiliar), 41, "%");
			pr_default.execute(0, new Object[] {AV9PlrTip, lV14PlrDesAuxiliar});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A679PlrDes = P00BA2_A679PlrDes[0];
				A682PlrTip = P00BA2_A682PlrTip[0];
				A681PlrNro = P00BA2_A681PlrNro[0];
				// Only 4000 keys are kept; a 4001st matching row sets the flag and ends the loop
				// with the count left at 4000.
				if ( AV11QtdPalaEnc < 4000 )
				{
					AV11QtdPalaEnc = (short)(AV11QtdPalaEnc+1);
					// For type "A" and number 123, Str gives the number padded to width 7, Trim
					// reduces it to "123", and the key is "A123".
					AV12ChaveAux = A682PlrTip + StringUtil.Trim( StringUtil.Str( (decimal)(A681PlrNro), 7, 0));
					AV10PlrChaves[AV11QtdPalaEnc-1] = AV12ChaveAux;
				}
				else
				{
					AV13IndEstourou = "S";
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element cursor buffers and registers them with the provider in the
		/// order getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			AV14PlrDesAuxiliar = "";
			lV14PlrDesAuxiliar = "";
			scmdbuf = "";
			P00BA2_A679PlrDes = new string[] {""} ;
			P00BA2_A682PlrTip = new string[] {""} ;
			P00BA2_A681PlrNro = new int[1] ;
			A679PlrDes = "";
			A682PlrTip = "";
			AV12ChaveAux = "";
			pr_default = new DataStoreProvider(context, new garnorex207__default(),
				new Object[][] {
					new Object[] {
					P00BA2_A679PlrDes, P00BA2_A682PlrTip, P00BA2_A681PlrNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV11QtdPalaEnc ;
		private int A681PlrNro ;
		private string AV8PlrDes ;
		private string AV9PlrTip ;
		private string[] AV10PlrChaves ;
		private string AV13IndEstourou ;
		private string AV14PlrDesAuxiliar ;
		private string lV14PlrDesAuxiliar ;
		private string scmdbuf ;
		private string A679PlrDes ;
		private string A682PlrTip ;
		private string AV12ChaveAux ;
		private IGxDataStore dsDefault ;
		private string aP0_PlrDes ;
		private string aP1_PlrTip ;
		private string[] aP2_PlrChaves ;
		private short aP3_QtdPalaEnc ;
		private string aP4_IndEstourou ;
		private IDataStoreProvider pr_default ;
		private string[] P00BA2_A679PlrDes ;
		private string[] P00BA2_A682PlrTip ;
		private int[] P00BA2_A681PlrNro ;
	}

	public class garnorex207__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00BA2;
				 prmP00BA2 = new Object[] {
				new Object[] {"AV9PlrTip",OracleDbType.Char,1,0} ,
				new Object[] {"lV14PlrDesAuxiliar",OracleDbType.Char,41,0}
				} ;
				 // Descending description order within the type decides which rows fit under the
				 // 4000-key limit.
				 def= new CursorDef[] {
					new CursorDef("P00BA2", "SELECT PlrDes, PlrTip, PlrNro FROM PLA WHERE (PlrTip = :AV9PlrTip) AND (PlrDes like :lV14PlrDesAuxiliar) ORDER BY PlrTip, PlrDes DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BA2,10, 0 ,true,false )
			 };
			}
		}

		/// <summary>
		/// Reads PlrDes as 40 characters, PlrTip as 1 character and PlrNro as an int.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		/// <summary>
		/// Both parameters are strings, bound in the order type, then pattern.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
