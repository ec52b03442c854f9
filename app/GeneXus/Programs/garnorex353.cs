/*
 * Converts between a text field and a pair of numbers, chosen by a one-letter function code. With
 * "D" the text is passed to pgsp048, which fills an integer array, and its first two entries
 * become AV8LtrNro and AV10SltNro. With "F" those two numbers are written back into the text,
 * joined by a comma. Any other code leaves every value as it came in. Callers go through execute
 * or executeSubmit, which copy parameters into fields and call initialize before executePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class garnorex353 : GXProcedure
   {
      public garnorex353( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex353( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TipFuncao ,
                           ref string aP1_UsbCampo1Livre ,
                           ref int aP2_LtrNro ,
                           ref short aP3_SltNro )
      {
         this.AV11TipFuncao = aP0_TipFuncao;
         this.AV12UsbCampo1Livre = aP1_UsbCampo1Livre;
         this.AV8LtrNro = aP2_LtrNro;
         this.AV10SltNro = aP3_SltNro;
         initialize();
         executePrivate();
         aP1_UsbCampo1Livre=this.AV12UsbCampo1Livre;
         aP2_LtrNro=this.AV8LtrNro;
         aP3_SltNro=this.AV10SltNro;
      }

      public short executeUdp( string aP0_TipFuncao ,
                               ref string aP1_UsbCampo1Livre ,
                               ref int aP2_LtrNro )
      {
         // The fourth argument is this class's own aP3_SltNro field, and the value returned is
         // what executePrivate leaves in AV10SltNro.
         execute(aP0_TipFuncao, ref aP1_UsbCampo1Livre, ref aP2_LtrNro, ref aP3_SltNro);
         return AV10SltNro ;
      }

      public void executeSubmit( string aP0_TipFuncao ,
                                 ref string aP1_UsbCampo1Livre ,
                                 ref int aP2_LtrNro ,
                                 ref short aP3_SltNro )
      {
         garnorex353 objpabp353;
         objpabp353 = new garnorex353();
         objpabp353.AV11TipFuncao = aP0_TipFuncao;
         objpabp353.AV12UsbCampo1Livre = aP1_UsbCampo1Livre;
         objpabp353.AV8LtrNro = aP2_LtrNro;
         objpabp353.AV10SltNro = aP3_SltNro;
         objpabp353.context.SetSubmitInitialConfig(context);
         objpabp353.initialize();
         // The copy runs on a thread-pool thread. Its exceptions are caught and logged by
         // executePrivateCatch, so they never reach the caller.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(object)(objpabp353));
         // These values come from this instance, not from the queued copy, which may still be
         // running.
         aP1_UsbCampo1Livre=this.AV12UsbCampo1Livre;
         aP2_LtrNro=this.AV8LtrNro;
         aP3_SltNro=this.AV10SltNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex353)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11TipFuncao, "D") == 0 )
         {
            new pgsp048(context ).execute( ref  AV12UsbCampo1Livre, ref  AV14VetNumero, ref  AV13QtdNumeros) ;
            // If pgsp048 puts 12 and 3 in the first two slots, AV8LtrNro becomes 12 and AV10SltNro
            // becomes 3.
            AV8LtrNro = AV14VetNumero[0] ;
            AV10SltNro = (short)(AV14VetNumero[1]) ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV11TipFuncao, "F") == 0 )
            {
               // For 12 and 3 this gives "12,3". Str pads the numbers to widths 5 and 4, and Trim
               // strips that padding.
               AV12UsbCampo1Livre = StringUtil.Trim( StringUtil.Str( (decimal)(AV8LtrNro), 5, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SltNro), 4, 0)) ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections. One that
         // shares a caller's context leaves them open.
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
         // This must run before executePrivate so that pgsp048 receives an allocated array.
         AV14VetNumero = new int [999] ;
         context.Gx_err = 0;
      }

      private short AV10SltNro ;
      private int AV8LtrNro ;
      private int[] AV14VetNumero ;
      private int AV13QtdNumeros ;
      private string AV11TipFuncao ;
      private string AV12UsbCampo1Livre ;
      private string aP1_UsbCampo1Livre ;
      private int aP2_LtrNro ;
      private short aP3_SltNro ;
   }

}
