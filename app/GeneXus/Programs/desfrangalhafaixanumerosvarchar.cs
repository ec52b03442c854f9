/*
 * Splits a string into the integers written in it: each unbroken run of digits 0 to 9 becomes one
 * number, and every other character ends a run. The numbers go, in order, into a 9999-slot array,
 * with their count returned beside it. The execute methods seed the fields, then executePrivate
 * walks the string and calls S111 to store the pending run. For example, "12, 7-30" gives 12, 7
 * and 30 with a count of 3.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	[XmlSerializerFormat]
	[Serializable]
	public class desfrangalhafaixanumerosvarchar : GXProcedure
	{
		/// <summary>
		/// Runs as a main program with its own context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public desfrangalhafaixanumerosvarchar()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public desfrangalhafaixanumerosvarchar(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(string aP0_RolNumeros, out int[] aP1_Vt1tNumero, out int aP2_QtdNumeros)
		{
			this.AV12RolNumeros = aP0_RolNumeros;
			this.AV13Vt1tNumero = new int [9999] ;
			this.AV14QtdNumeros = 0 ;
			initialize();
			executePrivate();
			aP1_Vt1tNumero=this.AV13Vt1tNumero;
			aP2_QtdNumeros=this.AV14QtdNumeros;
		}

		/// <summary>
		/// Returns the count and puts it into the aP2_QtdNumeros field.
		/// </summary>
		public int executeUdp(string aP0_RolNumeros, out int[] aP1_Vt1tNumero)
		{
			execute(aP0_RolNumeros, out aP1_Vt1tNumero, out aP2_QtdNumeros);
			return AV14QtdNumeros ;
		}

		public void executeSubmit(string aP0_RolNumeros, out int[] aP1_Vt1tNumero, out int aP2_QtdNumeros)
		{
			desfrangalhafaixanumerosvarchar objdesfrangalhafaixanumerosvarchar;
			objdesfrangalhafaixanumerosvarchar = new desfrangalhafaixanumerosvarchar();
			objdesfrangalhafaixanumerosvarchar.AV12RolNumeros = aP0_RolNumeros;
			objdesfrangalhafaixanumerosvarchar.AV13Vt1tNumero = new int [9999] ;
			objdesfrangalhafaixanumerosvarchar.AV14QtdNumeros = 0 ;
			objdesfrangalhafaixanumerosvarchar.context.SetSubmitInitialConfig(context);
			objdesfrangalhafaixanumerosvarchar.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objdesfrangalhafaixanumerosvarchar);
			aP1_Vt1tNumero=this.AV13Vt1tNumero;
			aP2_QtdNumeros=this.AV14QtdNumeros;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((desfrangalhafaixanumerosvarchar)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate()
		{
			// Zeroes every slot, so entries past the count read as 0.
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV13Vt1tNumero[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			AV14QtdNumeros = 0;
			AV10ValChar = "";
			AV8TamCampo = StringUtil.Len( AV12RolNumeros);
			AV15TemConteudoValido = false;
			AV9i = 1;
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolNumeros, AV9i, 1);
				if ( ( StringUtil.StrCmp(AV11CharLido, "0") >= 0 ) && ( StringUtil.StrCmp(AV11CharLido, "9") <= 0 ) )
				{
					// Digits are appended to the pending run until a non-digit character or the
					// end of the string.
					AV10ValChar = StringUtil.Trim( AV10ValChar) + AV11CharLido;
					AV15TemConteudoValido = true;
				}
				else
				{
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				AV9i = (int)(AV9i+1);
			}
			// A run that reaches the end of the string has no separator after it, so it is stored
			// here.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			this.cleanup();
		}

		protected void S111( )
		{
			// Stores the pending run only when a digit has been read since the last store. This
			// way, separators in a row such as ", " add no empty entries.
			if ( AV15TemConteudoValido )
			{
				// Once 9999 numbers are held, later runs are not stored.
				if ( AV14QtdNumeros < 9999 )
				{
					AV14QtdNumeros = (int)(AV14QtdNumeros+1);
					AV13Vt1tNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, "."));
					AV10ValChar = "";
				}
			}
			// The flag is cleared on every call, whether or not a number was stored.
			AV15TemConteudoValido = false;
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			AV10ValChar = "";
			AV11CharLido = "";
			context.Gx_err = 0;
		}

		private int AV14QtdNumeros ;
		private int GX_I ;
		private int[] AV13Vt1tNumero ;
		private int AV8TamCampo ;
		private int AV9i ;
		private string AV10ValChar ;
		private string AV11CharLido ;
		private bool AV15TemConteudoValido ;
		private bool returnInSub ;
		private string AV12RolNumeros ;
		private int[] aP1_Vt1tNumero ;
		private int aP2_QtdNumeros ;
	}

}
