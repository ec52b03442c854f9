/*
 * Splits a text of numbers into integers. Every run of decimal digits becomes one entry of the
 * caller's array, and every other character, signs and decimal points included, only separates
 * them. So "12 ab3" yields 12 and 3, and "-1.5" yields 1 and 5. The public entry points copy the
 * ref arguments into fields, executePrivate parses them, and execute copies the fields back. The
 * array field is the caller's own array, so parsed values are written straight into it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using GxClasses.Helpers;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp048 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks the instance as main, so
      /// cleanup also closes the connections.
      /// </summary>
      public pgsp048( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pgsp048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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

      /// <summary>
      /// Function form: passes the aP2_QtdNumeros field only to fill the third ref argument, and
      /// returns the count of numbers found.
      /// </summary>
      public int executeUdp( ref string aP0_RolNumeros ,
                             ref int[] aP1_VetNumero )
      {
         execute(ref aP0_RolNumeros, ref aP1_VetNumero, ref aP2_QtdNumeros);
         return AV14QtdNumeros ;
      }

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
         // The parse runs on a pool thread against the new instance. The ref arguments below are
         // filled from this instance's fields, not from that run's results.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp048);
         aP0_RolNumeros=this.AV12RolNumeros;
         aP1_VetNumero=this.AV13VetNumero;
         aP2_QtdNumeros=this.AV14QtdNumeros;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp048)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log instead of reaching
            // the caller.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Clears indexes 0 to 998 first, so the caller's array needs at least 999 elements;
         // afterwards only the first AV14QtdNumeros entries hold parsed numbers.
         AV9i = 1 ;
         while ( AV9i <= 999 )
         {
            AV13VetNumero[AV9i-1] = 0 ;
            AV9i = (int)(AV9i+1) ;
         }
         AV14QtdNumeros = 0 ;
         AV10ValChar = "" ;
         AV8TamCampo = StringUtil.Len( AV12RolNumeros) ;
         AV9i = 1 ;
         while ( AV9i <= AV8TamCampo )
         {
            // Reads one character at 1-based position AV9i; the digit test compares it as text
            // between "0" and "9".
            AV11CharLido = StringUtil.Substring( AV12RolNumeros, AV9i, 1) ;
            if ( ( StringUtil.StrCmp(AV11CharLido, "0") >= 0 ) && ( StringUtil.StrCmp(AV11CharLido, "9") <= 0 ) )
            {
               AV10ValChar = StringUtil.Trim( AV10ValChar) + AV11CharLido ;
            }
            else
            {
               // Each separator stores the digits gathered so far, if any, so consecutive
               // separators produce no entry; "1,,2" gives 1, 2. At 999 entries further numbers
               // are dropped silently, and the pending digits keep accumulating.
               if ( ( AV14QtdNumeros < 999 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
               {
                  AV14QtdNumeros = (int)(AV14QtdNumeros+1) ;
                  AV13VetNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, ".")) ;
                  AV10ValChar = "" ;
               }
            }
            AV9i = (int)(AV9i+1) ;
         }
         // Stores a number that runs to the end of the text, since no separator follows it; an
         // empty or digit-free text leaves the count at 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
         {
            if ( AV14QtdNumeros < 999 )
            {
               AV14QtdNumeros = (int)(AV14QtdNumeros+1) ;
               AV13VetNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, ".")) ;
            }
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
         AV10ValChar = "" ;
         AV11CharLido = "" ;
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
