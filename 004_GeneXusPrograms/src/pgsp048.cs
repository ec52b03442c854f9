/*
 * Splits a text into the runs of decimal digits it contains and returns their integer values in an
 * array along with a count. Callers go through execute, which copies the three ref arguments into
 * fields, resets the work fields in initialize, runs the parse in executePrivate and copies the
 * fields back; executeUdp returns the count instead. Every character other than 0 to 9, including
 * signs, points and spaces, acts as a separator, so "-3.5" yields 3 and 5.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pgsp048 : GXProcedure
   {
      public pgsp048( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The array is overwritten from index 0 and must have at least 999 elements, since
      /// executePrivate clears that many before parsing; the incoming count is ignored and
      /// recomputed.
      /// </summary>
      public void execute( ref string aP0_RolNumeros ,
                           ref int[] aP1_VetNumero ,
                           ref int aP2_QtdNumeros )
      {
         this.AV12RolNumeros = aP0_RolNumeros;
         this.AV13VetNumero = aP1_VetNumero;
         this.AV14QtdNumeros = aP2_QtdNumeros;
         initialize();
         executePrivate();
         aP0_RolNumeros=this.AV12RolNumeros;
         aP1_VetNumero=this.AV13VetNumero;
         aP2_QtdNumeros=this.AV14QtdNumeros;
      }

      public int executeUdp( ref string aP0_RolNumeros ,
                             ref int[] aP1_VetNumero )
      {
         execute(ref aP0_RolNumeros, ref aP1_VetNumero, ref aP2_QtdNumeros);
         return AV14QtdNumeros ;
      }

      /// <summary>
      /// The parse runs on a thread-pool thread against a fresh instance with its own context, so
      /// this call returns before the parse has finished.
      /// </summary>
      public void executeSubmit( ref string aP0_RolNumeros ,
                                 ref int[] aP1_VetNumero ,
                                 ref int aP2_QtdNumeros )
      {
         pgsp048 objpgsp048;
         objpgsp048 = new pgsp048();
         objpgsp048.AV12RolNumeros = aP0_RolNumeros;
         objpgsp048.AV13VetNumero = aP1_VetNumero;
         objpgsp048.AV14QtdNumeros = aP2_QtdNumeros;
         objpgsp048.context.SetSubmitInitialConfig(context);
         objpgsp048.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp048);
         aP0_RolNumeros=this.AV12RolNumeros;
         aP1_VetNumero=this.AV13VetNumero;
         aP2_QtdNumeros=this.AV14QtdNumeros;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp048)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Clears positions 0 to 998 so that every slot past the final count reads as 0.
         AV9i = 1;
         while ( ! ( AV9i > 999 ) )
         {
            AV13VetNumero[AV9i-1] = 0;
            AV9i = (int)(AV9i+1);
         }
         AV14QtdNumeros = 0;
         AV10ValChar = "";
         // The scan is 1-based to match StringUtil.Substring, so i runs from 1 up to the length.
         AV8TamCampo = (int)(StringUtil.Len( AV12RolNumeros));
         AV9i = 1;
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV12RolNumeros, AV9i, 1);
            if ( ( StringUtil.StrCmp(AV11CharLido, "0") >= 0 ) && ( StringUtil.StrCmp(AV11CharLido, "9") <= 0 ) )
            {
               AV10ValChar = StringUtil.Trim( AV10ValChar) + AV11CharLido;
            }
            else
            {
               // At most 999 numbers are stored; once the count reaches 999, later digit runs are
               // dropped.
               if ( ( AV14QtdNumeros < 999 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
               {
                  AV14QtdNumeros = (int)(AV14QtdNumeros+1);
                  // A non-digit after digits stores a number, so adjacent separators or a leading
                  // separator store nothing. For example "1,,2" gives 1, 2 and a count of 2.
                  AV13VetNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, "."));
                  AV10ValChar = "";
               }
            }
            AV9i = (int)(AV9i+1);
         }
         // Digits that run to the end of the text have no separator after them, so the last run is
         // stored here; for "12;345 7" the loop stores 12 and 345 and this step adds 7, giving a
         // count of 3.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
         {
            if ( AV14QtdNumeros < 999 )
            {
               AV14QtdNumeros = (int)(AV14QtdNumeros+1);
               AV13VetNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, "."));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, which happens when the parameterless
      /// constructor created its own context; a procedure built on a caller's context leaves that
      /// context open.
      /// </summary>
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
         AV10ValChar = "";
         AV11CharLido = "";
         context.Gx_err = 0;
      }

      private int[] AV13VetNumero ;
      private int AV14QtdNumeros ;
      private int AV9i ;
      private int AV8TamCampo ;
      private string AV12RolNumeros ;
      private string AV10ValChar ;
      private string AV11CharLido ;
      private string aP0_RolNumeros ;
      private int[] aP1_VetNumero ;
      private int aP2_QtdNumeros ;
   }

}
