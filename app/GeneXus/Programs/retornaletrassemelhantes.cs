/*
 * Builds the list of letter spellings that sound alike for a one- or two-letter base, appends them
 * to the SdtLetras collection the caller passes by reference, and sorts that collection by Letra.
 * executePrivate makes two passes. The first takes the first character of the base and, through
 * S111, records it and its look-alikes in a temporary collection. The second takes the second
 * character, and S111 joins each recorded letter with each look-alike of that character into the
 * result. AV12x tells S111 which pass it is in, and AV11CaracterBase carries the letter it is to
 * record.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class retornaletrassemelhantes : GXProcedure
	{
		public retornaletrassemelhantes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaletrassemelhantes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmLetraBase ,
                          ref GXBaseCollection<SdtSdtLetras> aP1_SdtRolLetrasSemelhantes )
		{
			// The result field holds the caller's collection object and is never cleared, so new
			// items go after any it already holds.
			this.AV10ParmLetraBase = aP0_ParmLetraBase;
			this.AV13SdtRolLetrasSemelhantes = aP1_SdtRolLetrasSemelhantes;
			initialize();
			executePrivate();
			aP1_SdtRolLetrasSemelhantes=this.AV13SdtRolLetrasSemelhantes;
		}

		public GXBaseCollection<SdtSdtLetras> executeUdp( string aP0_ParmLetraBase )
		{
			// executeUdp starts from a new empty collection, so its result holds only this call's
			// combinations.
			aP1_SdtRolLetrasSemelhantes = new GXBaseCollection<SdtSdtLetras>( context, "SdtLetras", "Multiacervo");
			execute(aP0_ParmLetraBase, ref aP1_SdtRolLetrasSemelhantes);
			return AV13SdtRolLetrasSemelhantes ;
		}

		public void executeSubmit( string aP0_ParmLetraBase ,
                                 ref GXBaseCollection<SdtSdtLetras> aP1_SdtRolLetrasSemelhantes )
		{
			retornaletrassemelhantes objretornaletrassemelhantes;
			// The background instance gets the caller's collection reference, so that run appends
			// to the caller's collection on its own thread; its errors go to the event log.
			objretornaletrassemelhantes = new retornaletrassemelhantes();
			objretornaletrassemelhantes.AV10ParmLetraBase = aP0_ParmLetraBase;
			objretornaletrassemelhantes.AV13SdtRolLetrasSemelhantes = aP1_SdtRolLetrasSemelhantes;
			objretornaletrassemelhantes.context.SetSubmitInitialConfig(context);
			objretornaletrassemelhantes.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaletrassemelhantes);
			aP1_SdtRolLetrasSemelhantes=this.AV13SdtRolLetrasSemelhantes;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaletrassemelhantes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Both characters are upper-cased, so 'ca' and 'CA' give the same look-alikes.
			AV8Char1 = StringUtil.Upper( StringUtil.Substring( AV10ParmLetraBase, 1, 1));
			AV9Char2 = StringUtil.Upper( StringUtil.Substring( AV10ParmLetraBase, 2, 1));
			AV12x = 1;
			while ( AV12x <= 2 )
			{
				// An input of exactly 'PH' or 'CH' is compared before upper-casing and is used
				// whole in both passes instead of being split into characters.
				if ( StringUtil.StrCmp(AV10ParmLetraBase, "PH") == 0 )
				{
					AV11CaracterBase = AV10ParmLetraBase;
				}
				else if ( StringUtil.StrCmp(AV10ParmLetraBase, "CH") == 0 )
				{
					AV11CaracterBase = AV10ParmLetraBase;
				}
				else if ( AV12x == 1 )
				{
					AV11CaracterBase = AV8Char1;
				}
				else if ( AV12x == 2 )
				{
					AV11CaracterBase = AV9Char2;
				}
				// Each branch records every member of its group in a fixed order, so a base of
				// either member yields the same set. 'S' and 'Z' also bring in 'C', but 'C' alone
				// brings in only 'K'.
				if ( ( StringUtil.StrCmp(AV11CaracterBase, "CH") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "X") == 0 ) )
				{
					AV11CaracterBase = "CH";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "X";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "PH") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "F") == 0 ) )
				{
					AV11CaracterBase = "PH";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "F";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "C") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "K") == 0 ) )
				{
					AV11CaracterBase = "C";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "K";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "S") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "Z") == 0 ) )
				{
					AV11CaracterBase = "S";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "Z";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "C";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "I") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "Y") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "E") == 0 ) )
				{
					AV11CaracterBase = "I";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "Y";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "E";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "G") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "J") == 0 ) )
				{
					AV11CaracterBase = "G";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "J";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "M") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "N") == 0 ) )
				{
					AV11CaracterBase = "M";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "N";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "L") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "U") == 0 ) )
				{
					AV11CaracterBase = "L";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "U";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(AV11CaracterBase, "V") == 0 ) || ( StringUtil.StrCmp(AV11CaracterBase, "W") == 0 ) )
				{
					AV11CaracterBase = "V";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV11CaracterBase = "W";
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else
				{
					// A character that belongs to no group is recorded by itself.
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				AV12x = (short)(AV12x+1);
			}
			// Sorting by the Letra property happens once, after both passes, so items come back in
			// Letra order whatever order they were added in.
			AV13SdtRolLetrasSemelhantes.Sort("Letra");
			cleanup();
		}

		/// <summary>
		/// Pass 1 adds AV11CaracterBase to the temporary collection unless an equal Letra is
		/// already there, so a letter reached through two groups is kept once. Pass 2 forms, for
		/// each temporary letter, that letter followed by AV11CaracterBase, or the letter alone
		/// when both are equal after trimming. It adds this form to the result when no equal entry
		/// exists there. Example with an empty result: base 'CA' records C and K in pass 1, then A
		/// in pass 2 gives 'CA' and 'KA'.
		/// </summary>
		protected void S111( )
		{
			/* 'REMOVEREPETIDO' Routine */
			AV14IndExiste = "N";
			if ( AV12x == 1 )
			{
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV16SdtRolLetrasSemelhantesTemp.Count )
				{
					AV15SdtItemLetrasSemelhantes = ((SdtSdtLetras)AV16SdtRolLetrasSemelhantesTemp.Item(AV21GXV1));
					// Pass 1 compares the letters without trimming, while pass 2 trims both sides.
					if ( StringUtil.StrCmp(AV15SdtItemLetrasSemelhantes.gxTpr_Letra, AV11CaracterBase) == 0 )
					{
						AV14IndExiste = "S";
						if (true) break;
					}
					AV21GXV1 = (int)(AV21GXV1+1);
				}
				if ( StringUtil.StrCmp(AV14IndExiste, "N") == 0 )
				{
					AV15SdtItemLetrasSemelhantes = new SdtSdtLetras(context);
					AV15SdtItemLetrasSemelhantes.gxTpr_Letra = AV11CaracterBase;
					AV16SdtRolLetrasSemelhantesTemp.Add(AV15SdtItemLetrasSemelhantes, 0);
				}
			}
			else
			{
				AV22GXV2 = 1;
				while ( AV22GXV2 <= AV16SdtRolLetrasSemelhantesTemp.Count )
				{
					AV17SdtItemLetrasSemelhantesTemp = ((SdtSdtLetras)AV16SdtRolLetrasSemelhantesTemp.Item(AV22GXV2));
					AV18CharCompleto = AV17SdtItemLetrasSemelhantesTemp.gxTpr_Letra;
					if ( StringUtil.StrCmp(StringUtil.Trim( AV18CharCompleto), StringUtil.Trim( AV11CaracterBase)) != 0 )
					{
						// Equal letters are not doubled: recording 'C' against a temporary 'C'
						// yields 'C', not 'CC'.
						AV18CharCompleto = StringUtil.Trim( AV18CharCompleto) + StringUtil.Trim( AV11CaracterBase);
					}
					AV23GXV3 = 1;
					while ( AV23GXV3 <= AV13SdtRolLetrasSemelhantes.Count )
					{
						AV15SdtItemLetrasSemelhantes = ((SdtSdtLetras)AV13SdtRolLetrasSemelhantes.Item(AV23GXV3));
						if ( StringUtil.StrCmp(StringUtil.Trim( AV15SdtItemLetrasSemelhantes.gxTpr_Letra), StringUtil.Trim( AV18CharCompleto)) == 0 )
						{
							AV14IndExiste = "S";
							if (true) break;
						}
						AV23GXV3 = (int)(AV23GXV3+1);
					}
					if ( StringUtil.StrCmp(AV14IndExiste, "N") == 0 )
					{
						AV15SdtItemLetrasSemelhantes = new SdtSdtLetras(context);
						AV15SdtItemLetrasSemelhantes.gxTpr_Letra = StringUtil.Trim( AV18CharCompleto);
						AV13SdtRolLetrasSemelhantes.Add(AV15SdtItemLetrasSemelhantes, 0);
					}
					AV22GXV2 = (int)(AV22GXV2+1);
				}
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
			AV8Char1 = "";
			AV9Char2 = "";
			AV11CaracterBase = "";
			AV14IndExiste = "";
			// The temporary collection is created anew by each initialize, and execute calls
			// initialize each time, so pass 1 always starts from an empty list.
			AV16SdtRolLetrasSemelhantesTemp = new GXBaseCollection<SdtSdtLetras>( context, "SdtLetras", "Multiacervo");
			AV15SdtItemLetrasSemelhantes = new SdtSdtLetras(context);
			AV17SdtItemLetrasSemelhantesTemp = new SdtSdtLetras(context);
			AV18CharCompleto = "";
			context.Gx_err = 0;
		}

		private short AV12x;
		private int AV21GXV1;
		private int AV22GXV2;
		private int AV23GXV3;
		private string AV10ParmLetraBase ;
		private string AV8Char1 ;
		private string AV9Char2 ;
		private string AV11CaracterBase ;
		private string AV14IndExiste ;
		private string AV18CharCompleto ;
		private bool returnInSub ;
		private GXBaseCollection<SdtSdtLetras> aP1_SdtRolLetrasSemelhantes ;
		private GXBaseCollection<SdtSdtLetras> AV13SdtRolLetrasSemelhantes ;
		private GXBaseCollection<SdtSdtLetras> AV16SdtRolLetrasSemelhantesTemp ;
		private SdtSdtLetras AV15SdtItemLetrasSemelhantes ;
		private SdtSdtLetras AV17SdtItemLetrasSemelhantesTemp ;
	}

}
