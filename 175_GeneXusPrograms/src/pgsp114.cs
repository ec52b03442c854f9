/*
 * Doubles a string's length by putting a filler letter after each of its first 50 characters. The
 * filler depends on position: F for 1–5, A for 6–10 and 21–25, B for 11–15 and 26–30, G for 16–20
 * and 31–35, U for 36–40 and S for 41–50. For example, an input starting "xy" gives output
 * starting "xFyF". pgsp113 calls it before shifting, and pgsp115 takes the fillers back out.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp114 : GXProcedure
	{
		public pgsp114( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp114( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Pal_In ,
				ref string aP1_PalSaida )
		{
			this.AV17Pal_In = aP0_Pal_In;
			this.AV9PalSaida = aP1_PalSaida;
			initialize();
			executePrivate();
			aP0_Pal_In=this.AV17Pal_In;
			aP1_PalSaida=this.AV9PalSaida;
		}

		public string executeUdp( ref string aP0_Pal_In )
		{
			execute(ref aP0_Pal_In, ref aP1_PalSaida);
			return AV9PalSaida ;
		}

		public void executeSubmit( ref string aP0_Pal_In ,
				ref string aP1_PalSaida )
		{
			pgsp114 objpgsp114;
			objpgsp114 = new pgsp114();
			objpgsp114.AV17Pal_In = aP0_Pal_In;
			objpgsp114.AV9PalSaida = aP1_PalSaida;
			objpgsp114.context.SetSubmitInitialConfig(context);
			objpgsp114.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp114);
			aP0_Pal_In=this.AV17Pal_In;
			aP1_PalSaida=this.AV9PalSaida;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp114)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Only the first 50 characters are used; anything longer is dropped.
			AV8PalNormal = StringUtil.Substring( AV17Pal_In, 1, 50);
			AV11I = 1;
			while ( AV11I <= 50 )
			{
				if ( AV11I < 6 )
				{
					AV12Char = "F";
				}
				else if ( AV11I < 11 )
				{
					AV12Char = "A";
				}
				else if ( AV11I < 16 )
				{
					AV12Char = "B";
				}
				else if ( AV11I < 21 )
				{
					AV12Char = "G";
				}
				else if ( AV11I < 26 )
				{
					AV12Char = "A";
				}
				else if ( AV11I < 31 )
				{
					AV12Char = "B";
				}
				else if ( AV11I < 36 )
				{
					AV12Char = "G";
				}
				else if ( AV11I < 41 )
				{
					AV12Char = "U";
				}
				else
				{
					AV12Char = "S";
				}
				AV18TamSaida = (short)((AV11I-1)*2);
				// At I = 1 the kept prefix has length 0, so any value the caller passed as the
				// output is discarded. After that the prefix is the whole result so far, which
				// grows by two characters per step.
				AV9PalSaida = StringUtil.Substring( AV9PalSaida, 1, AV18TamSaida) + StringUtil.Substring( AV8PalNormal, AV11I, 1) + AV12Char;
				AV11I = (short)(AV11I+1);
			}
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
			AV8PalNormal = "";
			AV12Char = "";
			context.Gx_err = 0;
		}

		private short AV11I ;
		private short AV18TamSaida ;
		private string AV17Pal_In ;
		private string AV9PalSaida ;
		private string AV8PalNormal ;
		private string AV12Char ;
		private string aP0_Pal_In ;
		private string aP1_PalSaida ;
	}

}
