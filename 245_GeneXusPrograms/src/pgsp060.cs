/*
 * Splits one text into pieces at a single separator character and returns up to 100 trimmed
 * pieces, their count, an "S"/"N" error flag and a message. execute and executeSubmit load the
 * inputs into fields, reset the output fields and call initialize. executePrivate then walks the
 * text one character at a time. It builds the current piece in AV10ValChar, and S111 appends each
 * finished piece to AV13VetTextos. All state lives in instance fields, so one instance serves one
 * call at a time.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp060 : GXProcedure
   {
      public pgsp060( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the split on the calling thread. The outputs are copied from the fields only after
      /// executePrivate has finished, so they always reflect the complete pass.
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
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
         {
            AV13VetTextos[GX_I-1] = "";
         }
         AV14QtdTextos = 0 ;
         AV15TemErro = "" ;
         Gx_msg = "" ;
         initialize();
         executePrivate();
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, except the message is returned as the result instead of through an out
      /// parameter. The unused aP5_Gx_msg field receives the out value.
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
      /// Runs the split on a thread-pool thread, using a fresh instance that is loaded the same way
      /// as in execute. The out values here are read from this instance's own fields, not from the
      /// queued instance.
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
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp060.AV13VetTextos[GX_I-1] = "";
         }
         objpgsp060.AV14QtdTextos = 0 ;
         objpgsp060.AV15TemErro = "" ;
         objpgsp060.Gx_msg = "" ;
         objpgsp060.context.SetSubmitInitialConfig(context);
         objpgsp060.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp060);
         aP2_VetTextos=this.AV13VetTextos;
         aP3_QtdTextos=this.AV14QtdTextos;
         aP4_TemErro=this.AV15TemErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp060)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// For "ab;c" with separator ";": 'a' gives "a", 'b' gives "ab", and ';' stores "ab" as item
      /// 1. Then 'c' gives "c", and after the loop the leftover "c" is stored as item 2, so
      /// QtdTextos is 2.
      /// </summary>
      private void executePrivate( )
      {
         // Clears all 100 slots again, so no values survive from an earlier call on the same
         // instance.
         AV9i = 1 ;
         while ( AV9i <= 100 )
         {
            AV13VetTextos[(int)(AV9i)-1] = "";
            AV9i = (int)(AV9i+1);
         }
         // "N" means no error; S111 sets it to "S" only when the 100-item limit is hit.
         AV15TemErro = "N" ;
         AV14QtdTextos = 0 ;
         AV10ValChar = "" ;
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV17TamParteCampo = 0 ;
         AV9i = 1 ;
         // StringUtil.Substring is 1-based here, so positions run from 1 to the length.
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
            // A separator closes the current piece even when the piece is empty. "a;;b" therefore
            // gives three items: "a", "" and "b".
            if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // AV17TamParteCampo holds the length of the piece so far. Taking that many
               // characters and appending the new one extends the piece by one character.
               AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido;
               AV17TamParteCampo = (short)(AV17TamParteCampo+1);
            }
            AV9i = (int)(AV9i+1);
         }
         // A trailing piece is added only if it is not blank after RTrim, so "a;b;" yields two
         // items, not three.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
         {
            /* Execute user subroutine: S111 */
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
      /// Stores the current piece, trimmed, in the next free slot and resets the accumulator. Once
      /// 100 items are stored, it stores nothing more and only sets the error flag and message, so
      /// QtdTextos never exceeds 100.
      /// </summary>
      protected void S111( )
      {
         if ( AV14QtdTextos < 100 )
         {
            AV14QtdTextos = (int)(AV14QtdTextos+1);
            AV13VetTextos[(int)(AV14QtdTextos)-1] = StringUtil.Trim( AV10ValChar);
            AV10ValChar = "" ;
            AV17TamParteCampo = 0 ;
         }
         else
         {
            AV15TemErro = "S" ;
            Gx_msg = "Esgotou capacidade de 100 itens no rol" ;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (the parameterless
      /// constructor). A context passed in by a caller is left open.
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
         AV10ValChar = "" ;
         AV11CharLido = "" ;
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
