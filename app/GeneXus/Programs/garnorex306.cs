/*
 * Reorders a caller's list of documents by a text key built for each entry. For each of the first
 * AV62QtdDoc positions of three parallel arrays (document, fascicle and article numbers), a key is
 * built from a title, with or without a four-digit year prefix, depending on the sort setting read
 * at the start. Entries with fascicle 0 take their title from table T0008 through cursor P007X2,
 * and the others get year and title from pmap095, garnorex326 and garnorex085. The key array and
 * the three input arrays are then sorted together by insertion sort, with S1175 carrying a moved
 * entry further toward the front. The arrays are sorted in place, so the caller's array objects
 * hold the new order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class garnorex306 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain set to true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public garnorex306( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, so its connections
      /// stay open after cleanup.
      /// </summary>
      public garnorex306( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. Each array must have at least aP1_QtdDocRecu elements, and the count
      /// must be at most 9999, the size of the key array. The arrays are sorted in place, so the
      /// ref copy-back only hands back the same references.
      /// </summary>
      public void execute( string aP0_ParTipForm ,
                           int aP1_QtdDocRecu ,
                           ref int[] aP2_VetDocNro ,
                           ref int[] aP3_VetNroFasciculo ,
                           ref short[] aP4_VetNroArtigo )
      {
         this.AV12ParTip = aP0_ParTipForm;
         this.AV62QtdDoc = aP1_QtdDocRecu;
         this.AV54VetDoc = aP2_VetDocNro;
         this.AV60VetNro = aP3_VetNroFasciculo;
         this.AV78VetNro = aP4_VetNroArtigo;
         initialize();
         executePrivate();
         aP2_VetDocNro=this.AV54VetDoc;
         aP3_VetNroFasciculo=this.AV60VetNro;
         aP4_VetNroArtigo=this.AV78VetNro;
      }

      /// <summary>
      /// Runs the same work with a fresh instance built by the parameterless constructor, so it has
      /// its own context and closes its own connections when done.
      /// </summary>
      public void executeSubmit( string aP0_ParTipForm ,
                                 int aP1_QtdDocRecu ,
                                 ref int[] aP2_VetDocNro ,
                                 ref int[] aP3_VetNroFasciculo ,
                                 ref short[] aP4_VetNroArtigo )
      {
         garnorex306 objpabp306;
         objpabp306 = new garnorex306();
         objpabp306.AV12ParTip = aP0_ParTipForm;
         objpabp306.AV62QtdDoc = aP1_QtdDocRecu;
         objpabp306.AV54VetDoc = aP2_VetDocNro;
         objpabp306.AV60VetNro = aP3_VetNroFasciculo;
         objpabp306.AV78VetNro = aP4_VetNroArtigo;
         objpabp306.initialize();
         // The call returns before sorting finishes. The pool thread works directly on the
         // caller's array objects, so the sorted order is there only after the background run
         // ends.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp306.executePrivateCatch ));
         aP2_VetDocNro=this.AV54VetDoc;
         aP3_VetNroFasciculo=this.AV60VetNro;
         aP4_VetNroArtigo=this.AV78VetNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // The sort setting is read from the parameters (retornaparametrotipoordenacao; pgsp199 is
         // defined nowhere). AV12ParTip is only passed on to the title lookup.
         new retornaparametrotipoordenacao(context ).execute( out  AV83ParTip) ;
         // Clears every key slot so no key from an earlier run remains; slots past AV62QtdDoc stay
         // empty.
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV65VetVal[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV61i = 1;
         while ( AV61i <= AV62QtdDoc )
         {
            AV27DocNro = AV54VetDoc[AV61i-1];
            AV41DvoNro = AV60VetNro[AV61i-1];
            AV79NroArt = AV78VetNro[AV61i-1];
            // Fascicle 0 means the entry is looked up by its document number alone in T0008; any
            // other value goes through the fascicle and article lookups.
            if ( AV41DvoNro == 0 )
            {
               /* Using cursor P007X2 */
               pr_default.execute(0, new Object[] {AV27DocNro});
               // Only the first row is used because of the break. If no row matches, the key stays
               // empty and the entry sorts ahead of every non-empty key.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A68DocNro = P007X2_A68DocNro[0] ;
                  A80DocDesT = P007X2_A80DocDesT[0] ;
                  n80DocDesT = P007X2_n80DocDesT[0] ;
                  // Only settings B and C need a year; with any other setting AV88DscAno is not
                  // refreshed here and not used.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "B")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "C")) == 0 )
                  {
                     AV84DicTip = "GER";
                     new pmap092(context ).execute(  AV84DicTip,  "260",  "c", out  AV85DicNro, out  AV86DisNro) ;
                     new pmap093(context ).execute(  AV27DocNro,  AV85DicNro,  AV86DisNro, out  AV87CvdVal) ;
                     AV88DscAno = LVCharUtil.GetLineWrap( AV87CvdVal, 1, 4);
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "B")) == 0 )
                  {
                     // A four-character year plus 56 title characters keeps the key at 60
                     // characters, the same width as the title-only key.
                     AV65VetVal[AV61i-1] = StringUtil.Trim( AV88DscAno) + StringUtil.Upper( StringUtil.Substring( A80DocDesT, 1, 56));
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "C")) == 0 )
                     {
                        // Inverts the year so that later years give smaller keys and sort first:
                        // 2015 becomes 9999-2015 = 7984, and 1990 becomes 8009.
                        AV89AnoPub = (short)(9999-NumberUtil.Val( AV88DscAno, "."));
                        AV88DscAno = StringUtil.Str( (decimal)(AV89AnoPub), 4, 0);
                        AV65VetVal[AV61i-1] = StringUtil.Trim( AV88DscAno) + StringUtil.Upper( StringUtil.Substring( A80DocDesT, 1, 56));
                     }
                     else
                     {
                        AV65VetVal[AV61i-1] = StringUtil.Upper( StringUtil.Substring( A80DocDesT, 1, 60));
                     }
                  }
                  break;
               }
               pr_default.close(0);
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "B")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "C")) == 0 )
               {
                  // Returns a numeric year for this document and fascicle, so setting C can
                  // subtract it directly without parsing text.
                  new pmap095(context ).execute(  AV27DocNro,  AV41DvoNro, out  AV89AnoPub) ;
                  AV88DscAno = StringUtil.Str( (decimal)(AV89AnoPub), 4, 0);
               }
               // Fills the raw title and the author by ref; only the title goes into the key.
               new garnorex326(context ).execute( ref  AV12ParTip, ref  AV27DocNro, ref  AV41DvoNro, ref  AV79NroArt, ref  AV80DscTit, ref  AV81NomAut) ;
               // The key is built from AV82DscTit, the output of garnorex085 on the raw title, not
               // from the raw title itself.
               new garnorex085(context ).execute( ref  AV80DscTit, ref  AV82DscTit) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "B")) == 0 )
               {
                  AV65VetVal[AV61i-1] = StringUtil.Trim( AV88DscAno) + StringUtil.Upper( StringUtil.Substring( AV82DscTit, 1, 56));
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV83ParTip), StringUtil.RTrim( "C")) == 0 )
                  {
                     AV89AnoPub = (short)(9999-AV89AnoPub);
                     AV88DscAno = StringUtil.Str( (decimal)(AV89AnoPub), 4, 0);
                     AV65VetVal[AV61i-1] = StringUtil.Trim( AV88DscAno) + StringUtil.Upper( StringUtil.Substring( AV82DscTit, 1, 56));
                  }
                  else
                  {
                     // Without a year prefix the whole 60 characters go to the title, upper-cased
                     // as for catalogue records.
                     AV65VetVal[AV61i-1] = StringUtil.Upper( StringUtil.Substring( AV82DscTit, 1, 60));
                  }
               }
            }
            AV61i = (int)(AV61i+1);
         }
         // Insertion sort over entries 1 to AV62QtdDoc, ascending by right-trimmed key. All four
         // arrays are swapped together, so each entry's numbers stay aligned with its key. With
         // zero or one entry the loop does not run.
         AV61i = 2;
         while ( AV61i <= AV62QtdDoc )
         {
            AV69iAnt = (int)(AV61i-1);
            // Only a strictly smaller key moves, so equal keys keep their original relative order.
            // Example with keys B, C, A: at position 2 nothing moves; at position 3, A swaps with
            // C to give B, A, C; then S1175 swaps A with B to give A, B, C.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV65VetVal[AV61i-1]), StringUtil.RTrim( AV65VetVal[AV69iAnt-1])) < 0 )
            {
               AV70DocNro = AV54VetDoc[AV61i-1];
               AV73NroFas = AV60VetNro[AV61i-1];
               AV71NroArt = AV78VetNro[AV61i-1];
               AV76ValOrd = AV65VetVal[AV61i-1];
               AV54VetDoc[AV61i-1] = AV54VetDoc[AV69iAnt-1];
               AV60VetNro[AV61i-1] = AV60VetNro[AV69iAnt-1];
               AV78VetNro[AV61i-1] = AV78VetNro[AV69iAnt-1];
               AV65VetVal[AV61i-1] = AV65VetVal[AV69iAnt-1];
               AV54VetDoc[AV69iAnt-1] = AV70DocNro;
               AV60VetNro[AV69iAnt-1] = AV73NroFas;
               AV78VetNro[AV69iAnt-1] = AV71NroArt;
               AV65VetVal[AV69iAnt-1] = AV76ValOrd;
               S1175 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV61i = (int)(AV61i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Keeps moving the entry now at position AV69iAnt toward the front, one swap per step, until
      /// its predecessor is not larger. It uses the same swap temporaries as executePrivate.
      /// </summary>
      protected void S1175( )
      {
         if ( AV69iAnt >= 2 )
         {
            AV74g = (int)(AV69iAnt);
            while ( AV74g >= 2 )
            {
               AV75gAnt = (int)(AV74g-1);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV65VetVal[AV74g-1]), StringUtil.RTrim( AV65VetVal[AV75gAnt-1])) < 0 )
               {
                  AV70DocNro = AV54VetDoc[AV74g-1];
                  AV73NroFas = AV60VetNro[AV74g-1];
                  AV71NroArt = AV78VetNro[AV74g-1];
                  AV76ValOrd = AV65VetVal[AV74g-1];
                  AV54VetDoc[AV74g-1] = AV54VetDoc[AV75gAnt-1];
                  AV60VetNro[AV74g-1] = AV60VetNro[AV75gAnt-1];
                  AV78VetNro[AV74g-1] = AV78VetNro[AV75gAnt-1];
                  AV65VetVal[AV74g-1] = AV65VetVal[AV75gAnt-1];
                  AV54VetDoc[AV75gAnt-1] = AV70DocNro;
                  AV60VetNro[AV75gAnt-1] = AV73NroFas;
                  AV78VetNro[AV75gAnt-1] = AV71NroArt;
                  AV65VetVal[AV75gAnt-1] = AV76ValOrd;
               }
               else
               {
                  // The entry is in place: setting AV74g to 2 makes the decrement below bring it
                  // to 1, which ends the loop.
                  AV74g = 2;
               }
               AV74g = (int)(AV74g-1);
            }
         }
      }

      /// <summary>
      /// Connections are closed only by a standalone instance that owns its context.
      /// </summary>
      protected void cleanup( )
      {
         aP2_VetDocNro=this.AV54VetDoc;
         aP3_VetNroFasciculo=this.AV60VetNro;
         aP4_VetNroArtigo=this.AV78VetNro;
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
      /// Allocates the 9999-slot key array and the one-element cursor buffers. It must run before
      /// executePrivate, as both execute paths do.
      /// </summary>
      public override void initialize( )
      {
         AV83ParTip = "";
         GX_I = 0;
         AV65VetVal = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV65VetVal[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV61i = 0;
         AV27DocNro = 0;
         AV41DvoNro = 0;
         AV79NroArt = 0;
         scmdbuf = "";
         P007X2_A68DocNro = new int[1] ;
         P007X2_A80DocDesT = new string[] {""} ;
         P007X2_n80DocDesT = new bool[] {false} ;
         A68DocNro = 0;
         A80DocDesT = "";
         n80DocDesT = false;
         AV84DicTip = "";
         AV85DicNro = 0;
         AV86DisNro = 0;
         AV87CvdVal = "";
         AV88DscAno = "";
         AV89AnoPub = 0;
         AV80DscTit = "";
         AV81NomAut = "";
         AV82DscTit = "";
         AV69iAnt = 0;
         AV70DocNro = 0;
         AV73NroFas = 0;
         AV71NroArt = 0;
         AV76ValOrd = "";
         returnInSub = false;
         AV74g = 0;
         AV75gAnt = 0;
         // Binds the P007X2 buffers to cursor 0, so each fetch in executePrivate writes the
         // current row into element 0 of these arrays.
         pr_default = new DataStoreProvider(context, new garnorex306__default(),
            new Object[][] {
                new Object[] {
               P007X2_A68DocNro, P007X2_A80DocDesT, P007X2_n80DocDesT
               }
            }
         );
         context.Gx_err = 0;
      }

      private short[] AV78VetNro ;
      private short AV79NroArt ;
      private short AV85DicNro ;
      private short AV86DisNro ;
      private short AV89AnoPub ;
      private short AV71NroArt ;
      private int AV62QtdDoc ;
      private int[] AV54VetDoc ;
      private int[] AV60VetNro ;
      private int GX_I ;
      private int AV61i ;
      private int AV27DocNro ;
      private int AV41DvoNro ;
      private int A68DocNro ;
      private int AV69iAnt ;
      private int AV70DocNro ;
      private int AV73NroFas ;
      private int AV74g ;
      private int AV75gAnt ;
      private string AV12ParTip ;
      private string AV83ParTip ;
      private string[] AV65VetVal ;
      private string scmdbuf ;
      private string A80DocDesT ;
      private string AV84DicTip ;
      private string AV88DscAno ;
      private string AV80DscTit ;
      private string AV81NomAut ;
      private string AV82DscTit ;
      private string AV76ValOrd ;
      private bool n80DocDesT ;
      private bool returnInSub ;
      private string AV87CvdVal ;
      private IGxDataStore dsDefault ;
      private int[] aP2_VetDocNro ;
      private int[] aP3_VetNroFasciculo ;
      private short[] aP4_VetNroArtigo ;
      private IDataReader P007X2 ;
      private IDataStoreProvider pr_default ;
      private int[] P007X2_A68DocNro ;
      private string[] P007X2_A80DocDesT ;
      private bool[] P007X2_n80DocDesT ;
   }

   public class garnorex306__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007X2;
            prmP007X2 = new Object[] {
            new Object[] {"@AV27DocNro",SqlDbType.Int,6,0}
            };
            // Selects the title of one document by its number. NOLOCK reads without taking shared
            // locks, so rows under an uncommitted change can be seen.
            def= new CursorDef[] {
                new CursorDef("P007X2", "SELECT [DocNro], [DocDesTitu] FROM [T0008] WITH (NOLOCK) WHERE [DocNro] = @AV27DocNro ORDER BY [DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007X2, 1,0,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Writes into the arrays bound in initialize. The title is read with length 58, and
               // its null flag is kept separately.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 58) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // Binds the document number as the only parameter, @AV27DocNro.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
