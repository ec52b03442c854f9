/*
 * Splits a string at each occurrence of a separator character into at most 100 trimmed pieces,
 * returning the pieces, their count, an error flag ("N" or "S") and a message. The scan reads one
 * character at a time and builds the current piece in AV10ValChar. S1122 appends that piece to the
 * array and resets it. Every separator closes a piece, even an empty one. The text after the last
 * separator is added only if it is not blank, so "A;;B;" with ";" gives "A", "", "B" and a count
 * of 3.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pgsp060 : GXProcedure
   {
      public pgsp060( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pgsp060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied and the output array is created with 100 empty slots before the run;
      /// outputs are copied out afterwards.
      /// </summary>
      public void execute( String aP0_RolTextos ,
                           String aP1_ChrSeparador ,
                           out String[] aP2_VetTextos ,
                           out int aP3_QtdTextos ,
                           out String aP4_TemErro ,
                           out String aP5_Gx_msg )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV17ChrSeparador = aP1_ChrSeparador;
         this.AV13VetTextos = new String[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV13VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         this.AV14QtdTextos = 0 ;
         this.AV15TemErro = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but the message is returned as the result instead of through an out
      /// parameter.
      /// </summary>
      public String executeUdp( String aP0_RolTextos ,
                                String aP1_ChrSeparador ,
                                out String[] aP2_VetTextos ,
                                out int aP3_QtdTextos ,
                                out String aP4_TemErro )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV17ChrSeparador = aP1_ChrSeparador;
         this.AV13VetTextos = new String[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV13VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         this.AV14QtdTextos = 0 ;
         this.AV15TemErro = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
         return Gx_msg ;
      }

      /// <summary>
      /// The queued instance does the split in the background. The out values are copied from this
      /// instance, so they are not that run's pieces.
      /// </summary>
      public void executeSubmit( String aP0_RolTextos ,
                                 String aP1_ChrSeparador ,
                                 out String[] aP2_VetTextos ,
                                 out int aP3_QtdTextos ,
                                 out String aP4_TemErro ,
                                 out String aP5_Gx_msg )
      {
         pgsp060 objpgsp060;
         objpgsp060 = new pgsp060();
         objpgsp060.AV12RolTextos = aP0_RolTextos;
         objpgsp060.AV17ChrSeparador = aP1_ChrSeparador;
         objpgsp060.AV13VetTextos = new String[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            objpgsp060.AV13VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objpgsp060.AV14QtdTextos = 0 ;
         objpgsp060.AV15TemErro = "" ;
         objpgsp060.Gx_msg = "" ;
         objpgsp060.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp060.executePrivateCatch));
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log under "Design", since
      /// there is no caller to receive them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Clears every slot so no piece from earlier input remains.
         AV9i = 1 ;
         while ( AV9i <= 100 )
         {
            AV13VetTextos[AV9i-1] = "";
            AV9i = (int)(AV9i+1);
         }
         AV15TemErro = "N";
         AV14QtdTextos = 0;
         AV10ValChar = "";
         // The length is measured once; the scan covers positions 1 through that length, and an
         // empty string runs no iterations.
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV18TamParteCampo = 0;
         AV9i = 1 ;
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
            if ( StringUtil.StrCmp(AV11CharLido, AV17ChrSeparador) == 0 )
            {
               /* Execute user subroutine: 'AGREGAR_AOTEXTO' */
               S1122 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // AV18TamParteCampo tracks the piece length, so taking that many characters and
               // adding the new one appends to the piece.
               AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV18TamParteCampo) + AV11CharLido;
               AV18TamParteCampo = (short)(AV18TamParteCampo+1);
            }
            AV9i = (int)(AV9i+1);
         }
         // RTrim makes a trailing piece of spaces count as blank, so it is not stored.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
         {
            /* Execute user subroutine: 'AGREGAR_AOTEXTO' */
            S1122 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Appends the current piece, trimmed, as the next element. With 100 pieces already stored it
      /// stores nothing more, sets the error flag to "S" and sets a message about the 100-item
      /// limit.
      /// </summary>
      protected void S1122( )
      {
         /* 'AGREGAR_AOTEXTO' Routine */
         if ( AV14QtdTextos < 100 )
         {
            AV14QtdTextos = (int)(AV14QtdTextos+1);
            // The count is raised first, so the one-based count minus one gives the zero-based
            // slot.
            AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar);
            AV10ValChar = "";
            AV18TamParteCampo = 0;
         }
         else
         {
            AV15TemErro = "S";
            Gx_msg = "Esgotou capacidade de 100 itens no rol";
         }
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
      /// </summary>
      protected void cleanup( )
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

      /// <summary>
      /// Clears only the working piece and the current character; the inputs and outputs are set by
      /// the entry methods before this runs.
      /// </summary>
      public override void initialize( )
      {
         AV10ValChar = "";
         AV11CharLido = "";
         /* GeneXus formulas */
         /* Output Parameter */
         context.Gx_err = 0;
      }

      private short AV18TamParteCampo ;
      private int GX_I ;
      private int AV9i ;
      private int AV14QtdTextos ;
      private int AV8TamCampo ;
      private String AV12RolTextos ;
      private String AV17ChrSeparador ;
      private String[] AV13VetTextos ;
      private String Gx_msg ;
      private String AV15TemErro ;
      private String AV10ValChar ;
      private String AV11CharLido ;
      private bool returnInSub ;
      private String aP5_Gx_msg ;
   }

}
