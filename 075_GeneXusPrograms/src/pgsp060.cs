/*
 * Splits a text into pieces at every occurrence of a one-character separator and returns up to 100
 * trimmed pieces, their count, an error flag and a message. The public entry points copy the
 * arguments into instance fields and call executePrivate. executePrivate scans the text one
 * character at a time, building the current piece in AV10ValChar and its length in
 * AV17TamParteCampo. S111 moves the finished piece into the next array slot. Because all state
 * lives in fields, one instance handles one call at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp060 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: the object builds its own context and loads the data stores, and IsMain
      /// = true makes cleanup close the connections that context opened.
      /// </summary>
      public pgsp060( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false so cleanup leaves the caller's connections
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

      /// <summary>
      /// The output array always has 100 slots, all pre-set to "" before the split, so slots beyond
      /// QtdTextos read as empty strings, never null.
      /// </summary>
      public void execute( string aP0_RolTextos ,
                           string aP1_ChrSeparador ,
                           out string[] aP2_VetTextos ,
                           out int aP3_QtdTextos ,
                           out string aP4_TemErro ,
                           out string aP5_Gx_msg )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV16ChrSeparador = aP1_ChrSeparador;
         this.AV13VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            this.AV13VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         this.AV14QtdTextos = 0;
         this.AV15TemErro = "";
         this.Gx_msg = "";
         initialize();
         executePrivate();
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The message comes back as the return value; the sixth out argument is written into the
      /// private field aP5_Gx_msg and is not seen by the caller.
      /// </summary>
      public string executeUdp( string aP0_RolTextos ,
                                string aP1_ChrSeparador ,
                                out string[] aP2_VetTextos ,
                                out int aP3_QtdTextos ,
                                out string aP4_TemErro )
      {
         execute(aP0_RolTextos, aP1_ChrSeparador, out aP2_VetTextos, out aP3_QtdTextos, out aP4_TemErro, out aP5_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the split on a fresh instance on a thread-pool thread and returns at once; the out
      /// values are copied from this instance's fields, not from the queued object, so they don't
      /// carry that run's results.
      /// </summary>
      public void executeSubmit( string aP0_RolTextos ,
                                 string aP1_ChrSeparador ,
                                 out string[] aP2_VetTextos ,
                                 out int aP3_QtdTextos ,
                                 out string aP4_TemErro ,
                                 out string aP5_Gx_msg )
      {
         pgsp060 objpgsp060;
         objpgsp060 = new pgsp060();
         objpgsp060.AV12RolTextos = aP0_RolTextos;
         objpgsp060.AV16ChrSeparador = aP1_ChrSeparador;
         objpgsp060.AV13VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            objpgsp060.AV13VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objpgsp060.AV14QtdTextos = 0;
         objpgsp060.AV15TemErro = "";
         objpgsp060.Gx_msg = "";
         objpgsp060.context.SetSubmitInitialConfig(context);
         objpgsp060.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp060);
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Entry point for the pool thread: any exception from the split is logged under "Design" and
      /// goes no further.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp060)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV9i = 1;
         while ( AV9i <= 100 )
         {
            AV13VetTextos[AV9i-1] = "";
            AV9i = (int)(AV9i+1);
         }
         AV15TemErro = "N";
         AV14QtdTextos = 0;
         AV10ValChar = "";
         // Positions run from 1 to the text length, so an empty text skips the loop and yields
         // QtdTextos = 0 with TemErro "N".
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV17TamParteCampo = 0;
         AV9i = 1;
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
            // A separator closes the current piece even when it is empty, so consecutive
            // separators produce empty entries: "a;;b" with ";" gives "a", "", "b".
            if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
            {
               /* Execute user subroutine: 'PREENCHEVET' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Keeps the first TamParteCampo characters of the pending piece and appends the new
               // one; TamParteCampo is reset to 0 each time S111 stores a piece.
               AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido;
               AV17TamParteCampo = (short)(AV17TamParteCampo+1);
            }
            AV9i = (int)(AV9i+1);
         }
         // Only a non-blank remainder is stored, so a trailing separator adds no empty entry:
         // "a;b;" gives 2 items, "a;b;c" gives 3.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
         {
            /* Execute user subroutine: 'PREENCHEVET' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Stores the pending piece, trimmed, in the next slot. With 100 slots already filled it sets
      /// TemErro "S" and the message instead; the pending text and its length are then not cleared,
      /// so the scan goes on appending to it.
      /// </summary>
      protected void S111( )
      {
         /* 'PREENCHEVET' Routine */
         if ( AV14QtdTextos < 100 )
         {
            AV14QtdTextos = (int)(AV14QtdTextos+1);
            AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar);
            AV10ValChar = "";
            AV17TamParteCampo = 0;
         }
         else
         {
            AV15TemErro = "S";
            Gx_msg = "Esgotou capacidade de 100 itens no rol";
         }
      }

      /// <summary>
      /// Closes connections only for a standalone run (IsMain), then calls exitApplication.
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

      private short AV17TamParteCampo ;
      private int GX_I ;
      private int AV9i ;
      private int AV14QtdTextos ;
      private int AV8TamCampo ;
      private string AV12RolTextos ;
      private string AV16ChrSeparador ;
      private string[] AV13VetTextos ;
      private string Gx_msg ;
      private string AV15TemErro ;
      private string AV10ValChar ;
      private string AV11CharLido ;
      private bool returnInSub ;
      private string[] aP2_VetTextos ;
      private int aP3_QtdTextos ;
      private string aP4_TemErro ;
      private string aP5_Gx_msg ;
   }

}
