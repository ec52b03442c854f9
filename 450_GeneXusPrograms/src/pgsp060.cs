/*
 * Splits a text on a one-character separator into at most 100 trimmed items, and returns them with
 * their count, an error flag ("N" or "S") and a message. execute copies the arguments into fields,
 * runs executePrivate on the same instance and then copies the fields back out. executeSubmit
 * instead queues the work for a fresh instance on the thread pool and returns at once.
 * executePrivate walks the text one character at a time and builds the current item in AV12ValCha,
 * and S1121 moves that item into the shared array AV15VetTex and resets the buffer.
 */
using GeneXus.Core.genexus.common.modules.models;
using GeneXus.Core.genexus.common.modules;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.modules.utilities;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs.usercontrols;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Core.genexus.common.types;
using GeneXus.Core.genexus.common.types.expression;
using GeneXus.Core.genexus.common.types.expression.operators;
using GeneXus.Core.genexus.common.types.expression.operators.based;
using GeneXus.Date;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Data.ADOProvider;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer.GXPrinterFactory;
using GeneXus.Printer;
using GeneXus.Printer.Fonts;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pgsp060 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// that context's connections.
      /// </summary>
      public pgsp060( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// With a caller's context IsMain stays false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pgsp060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RolTextos ,
                           string aP1_ChrSeparador ,
                           out string[] aP2_VetTextos ,
                           out int aP3_QtdTextos ,
                           out string aP4_TemErro ,
                           out string aP5_Gx_msg )
      {
         this.AV14RolTex = aP0_RolTextos;
         this.AV19ChrSep = aP1_ChrSeparador;
         // The array always has 100 slots, all set to "" here, so slots past the returned count
         // read as empty strings, not null.
         this.AV15VetTex = new string[100] ;
         GX_I = 1 ;
         while ( ( GX_I <= 100 ) )
         {
            this.AV15VetTex[GX_I-1] = "" ;
            GX_I = (int)(GX_I+1) ;
         }
         this.AV16QtdTex = 0 ;
         this.AV17TemErr = "" ;
         this.Gx_msg = "" ;
         // initialize resets only the working fields (index, buffer, lengths and flag), so the
         // inputs and the array set above survive it.
         initialize();
         executePrivate();
         aP2_VetTextos=this.AV15VetTex;
         aP3_QtdTextos=this.AV16QtdTex;
         aP4_TemErro=this.AV17TemErr;
         aP5_Gx_msg=this.Gx_msg;
      }

      public void executeSubmit( string aP0_RolTextos ,
                                 string aP1_ChrSeparador ,
                                 out string[] aP2_VetTextos ,
                                 out int aP3_QtdTextos ,
                                 out string aP4_TemErro ,
                                 out string aP5_Gx_msg )
      {
         pgsp060 objpgsp060;
         objpgsp060 = new pgsp060();
         objpgsp060.AV14RolTex = aP0_RolTextos;
         objpgsp060.AV19ChrSep = aP1_ChrSeparador;
         objpgsp060.AV15VetTex = new string[100] ;
         GX_I = 1 ;
         while ( ( GX_I <= 100 ) )
         {
            objpgsp060.AV15VetTex[GX_I-1] = "" ;
            GX_I = (int)(GX_I+1) ;
         }
         objpgsp060.AV16QtdTex = 0 ;
         objpgsp060.AV17TemErr = "" ;
         objpgsp060.Gx_msg = "" ;
         objpgsp060.initialize();
         // The new instance runs executePrivateCatch on a pool thread, so this call returns before
         // the split is done, and an exception there goes to the event log instead of to the
         // caller.
         System.Threading.ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp060.executePrivateCatch ) );
         aP2_VetTextos=this.AV15VetTex;
         aP3_QtdTextos=this.AV16QtdTex;
         aP4_TemErro=this.AV17TemErr;
         aP5_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Clears all 100 slots again, so a reused instance keeps no items from an earlier call.
         AV11i = 1 ;
         while ( ( AV11i <= 100 ) )
         {
            AV15VetTex[AV11i-1] = "" ;
            AV11i = (int)(AV11i+1) ;
         }
         AV17TemErr = "N" ;
         AV16QtdTex = 0 ;
         AV12ValCha = "" ;
         AV10TamCam = (int)(StringUtil.Len( AV14RolTex)) ;
         AV20TamPar = 0 ;
         AV11i = 1 ;
         // StringUtil.Substring is 1-based, so AV11i runs from 1 to the length. With separator ";"
         // the text "a; b;;c" gives "a", "b", "" and "c": each separator stores the buffer even
         // when it is empty, so two separators in a row make an empty item.
         while ( ( AV11i <= AV10TamCam ) )
         {
            AV13CharLi = StringUtil.Substring( AV14RolTex, AV11i, 1) ;
            // Both sides lose trailing spaces before the compare, so a blank separator matches a
            // blank character.
            if ( ( AV13CharLi.TrimEnd(' ') == AV19ChrSep.TrimEnd(' ') ) )
            {
               S1121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // The buffer is rebuilt from its first AV20TamPar characters plus the new one, so
               // AV20TamPar must stay equal to the buffer length; S1121 resets both together.
               AV12ValCha = StringUtil.Substring( AV12ValCha, 1, AV20TamPar) + AV13CharLi;
               AV20TamPar = (short)(AV20TamPar+1) ;
            }
            AV11i = (int)(AV11i+1) ;
         }
         // The last item is stored only if it has non-blank content, so "a;b;" gives two items,
         // not three, and trailing spaces alone add nothing.
         if ( ( "".TrimEnd(' ') != StringUtil.RTrim( AV12ValCha).TrimEnd(' ') ) )
         {
            S1121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S1121( )
      {
         // Once 100 items are held, a further item is not stored: TemErr becomes "S" with the
         // message and the count stays at 100.
         if ( ( AV16QtdTex < 100 ) )
         {
            AV16QtdTex = (int)(AV16QtdTex+1) ;
            // The count is raised first, so item n lands in slot n-1; StringUtil.Trim strips both
            // ends, so " b " is stored as "b".
            AV15VetTex[AV16QtdTex-1] = StringUtil.Trim( AV12ValCha) ;
            AV12ValCha = "";
            AV20TamPar = 0 ;
         }
         else
         {
            AV17TemErr = "S" ;
            Gx_msg = "Esgotou capacidade de 100 itens no rol" ;
         }
      }

      protected void cleanup( )
      {
         this.AV15VetTex = (string[])(AV15VetTex);
         this.AV16QtdTex = (int)(AV16QtdTex);
         this.AV17TemErr = (string)(AV17TemErr);
         this.Gx_msg = (string)(Gx_msg);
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

      public override void initialize( )
      {
         GX_I = 0 ;
         AV11i = 0 ;
         AV12ValCha = "" ;
         AV10TamCam = 0 ;
         AV20TamPar = 0 ;
         AV13CharLi = "" ;
         returnInSub = false ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV20TamPar ;
      private int GX_I ;
      private int AV11i ;
      private int AV16QtdTex ;
      private int AV10TamCam ;
      private string AV14RolTex ;
      private string AV19ChrSep ;
      private string[] AV15VetTex ;
      private string AV17TemErr ;
      private string AV12ValCha ;
      private string AV13CharLi ;
      private string Gx_msg ;
      private bool returnInSub ;
      private string[] aP2_VetTextos ;
      private int aP3_QtdTextos ;
      private string aP4_TemErro ;
      private string aP5_Gx_msg ;
   }

}
