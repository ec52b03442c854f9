/*
 * Checks whether a number's last eleven digits carry two valid modulo-11 check digits and reports
 * S or N. executePrivate formats the number to 13 characters and splits characters 3 to 13 into
 * eleven single digits. It computes the first check digit from digits one to nine with weights 10
 * down to 2, and the second from those nine digits plus the computed first digit with weights 11
 * down to 2. The answer is S only when both computed digits equal the tenth and eleventh digits.
 * The three entry points share the same pattern: store the input, initialize, run, then read the
 * result.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp090 : GXProcedure
   {
      public pgsp090( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp090( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_NroCPF ,
                           out string aP1_IndCpfCorreto )
      {
         this.AV8NroCPF = aP0_NroCPF;
         this.AV9IndCpfCorreto = "" ;
         initialize();
         executePrivate();
         aP1_IndCpfCorreto=this.AV9IndCpfCorreto;
      }

      public string executeUdp( long aP0_NroCPF )
      {
         execute(aP0_NroCPF, out aP1_IndCpfCorreto);
         return AV9IndCpfCorreto ;
      }

      /// <summary>
      /// The check runs on a new instance on a pool thread, and this call returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( long aP0_NroCPF ,
                                 out string aP1_IndCpfCorreto )
      {
         pgsp090 objpgsp090;
         objpgsp090 = new pgsp090();
         objpgsp090.AV8NroCPF = aP0_NroCPF;
         objpgsp090.AV9IndCpfCorreto = "" ;
         objpgsp090.context.SetSubmitInitialConfig(context);
         objpgsp090.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp090);
         aP1_IndCpfCorreto=this.AV9IndCpfCorreto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp090)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures of the queued run are logged rather than propagated, so the caller of
            // executeSubmit never sees them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Formatting to a fixed width of 13 makes characters 3 to 13 always the last eleven
         // positions; anything in the first two positions is not checked.
         AV10TxtAux13 = StringUtil.PadL( StringUtil.Str( (decimal)(AV8NroCPF), 13, 0), 13, "0");
         AV11NroCpfStr = StringUtil.Substring( AV10TxtAux13, 3, 11);
         AV12DigCpf[0] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 1, 1), "."));
         AV12DigCpf[1] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 2, 1), "."));
         AV12DigCpf[2] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 3, 1), "."));
         AV12DigCpf[3] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 4, 1), "."));
         AV12DigCpf[4] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 5, 1), "."));
         AV12DigCpf[5] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 6, 1), "."));
         AV12DigCpf[6] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 7, 1), "."));
         AV12DigCpf[7] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 8, 1), "."));
         AV12DigCpf[8] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 9, 1), "."));
         AV12DigCpf[9] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 10, 1), "."));
         AV12DigCpf[10] = (short)(NumberUtil.Val( StringUtil.Substring( AV11NroCpfStr, 11, 1), "."));
         // Worked example for 12345678909: 1*10+2*9+3*8+4*7+5*6+6*5+7*4+8*3+9*2 = 210. The largest
         // possible sum is 9*54 = 486, so the short cannot overflow.
         AV16TotDigito = (short)(AV12DigCpf[0]*10+AV12DigCpf[1]*9+AV12DigCpf[2]*8+AV12DigCpf[3]*7+AV12DigCpf[4]*6+AV12DigCpf[5]*5+AV12DigCpf[6]*4+AV12DigCpf[7]*3+AV12DigCpf[8]*2);
         // Quotient and remainder give the sum modulo 11: 210 = 19*11 + 1, so the remainder is 1
         // and the candidate digit is 11 - 1 = 10.
         AV18ValQuoc = (short)(NumberUtil.Int( (long)(AV16TotDigito/ (decimal)(11))));
         AV19ValRest = (short)(AV16TotDigito-AV18ValQuoc*11);
         AV13DigVerif = (short)(11-AV19ValRest);
         // A remainder of 0 or 1 would give 11 or 10, which are not single digits, so both map to
         // 0; in the example, 10 becomes 0 and matches the tenth digit 0.
         if ( AV13DigVerif == 10 || AV13DigVerif == 11 )
         {
            AV13DigVerif = 0;
         }
         if ( AV13DigVerif == AV12DigCpf[9] )
         {
            AV14IndDig1 = "S";
         }
         else
         {
            AV14IndDig1 = "N";
         }
         // The second sum uses the computed first check digit, not the tenth input digit, so a
         // wrong tenth digit still yields N through IndDig1. Example:
         // 1*11+2*10+3*9+4*8+5*7+6*6+7*5+8*4+9*3+0*2 = 255, 255 = 23*11 + 2, and 11 - 2 = 9
         // matches the last digit, so 12345678909 yields S.
         AV16TotDigito = (short)(AV12DigCpf[0]*11+AV12DigCpf[1]*10+AV12DigCpf[2]*9+AV12DigCpf[3]*8+AV12DigCpf[4]*7+AV12DigCpf[5]*6+AV12DigCpf[6]*5+AV12DigCpf[7]*4+AV12DigCpf[8]*3+AV13DigVerif*2);
         AV18ValQuoc = (short)(NumberUtil.Int( (long)(AV16TotDigito/ (decimal)(11))));
         AV19ValRest = (short)(AV16TotDigito-AV18ValQuoc*11);
         AV13DigVerif = (short)(11-AV19ValRest);
         if ( AV13DigVerif == 10 || AV13DigVerif == 11 )
         {
            AV13DigVerif = 0;
         }
         if ( AV13DigVerif == AV12DigCpf[10] )
         {
            AV15IndDig2 = "S";
         }
         else
         {
            AV15IndDig2 = "N";
         }
         // Both digits must match, so a failed first digit alone is enough to give N.
         if ( ( StringUtil.StrCmp(AV14IndDig1, "S") == 0 ) && ( StringUtil.StrCmp(AV15IndDig2, "S") == 0 ) )
         {
            AV9IndCpfCorreto = "S";
         }
         else
         {
            AV9IndCpfCorreto = "N";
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
         AV10TxtAux13 = "";
         AV11NroCpfStr = "";
         // The digit array is created here, so initialize must run before executePrivate, or the
         // digit assignments would hit a null array.
         AV12DigCpf = new short[11] ;
         AV14IndDig1 = "";
         AV15IndDig2 = "";
         context.Gx_err = 0;
      }

      private short[] AV12DigCpf ;
      private short AV16TotDigito ;
      private short AV18ValQuoc ;
      private short AV19ValRest ;
      private short AV13DigVerif ;
      private long AV8NroCPF ;
      private string AV9IndCpfCorreto ;
      private string AV10TxtAux13 ;
      private string AV11NroCpfStr ;
      private string AV14IndDig1 ;
      private string AV15IndDig2 ;
      private string aP1_IndCpfCorreto ;
   }

}
