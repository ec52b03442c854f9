/*
 * Splits a string into the numbers written in it: each run of digits becomes one int, and any
 * other character ends a run. execute takes the text, an array and a count by reference, and
 * executePrivate clears the array, fills it from the start and sets the count. At most 999 numbers
 * are kept.
 */
using GeneXus.Data.PRParameters;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using System;

using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pgsp048 : GXProcedure
{
   public pgsp048( )
   {
      context = new GxContext( ) ;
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
   /// The array must hold at least 999 elements, since executePrivate writes indexes 0 to 998
   /// before parsing; the incoming count is ignored and overwritten.
   /// </summary>
   public void execute( ref String aP0_RolNumeros ,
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
   /// Passes the field aP2_QtdNumeros as the count argument and returns how many numbers were
   /// parsed.
   /// </summary>
   public int executeUdp( ref String aP0_RolNumeros ,
                          ref int[] aP1_VetNumero )
   {
      execute(ref aP0_RolNumeros, ref aP1_VetNumero, ref aP2_QtdNumeros);
      return AV14QtdNumeros ;
   }

   public void executeSubmit( ref String aP0_RolNumeros ,
                              ref int[] aP1_VetNumero ,
                              ref int aP2_QtdNumeros )
   {
      pgsp048 executePrivateObj;
      executePrivateObj = new pgsp048();
      executePrivateObj.AV12RolNumeros = aP0_RolNumeros;
      executePrivateObj.AV13VetNumero = aP1_VetNumero;
      executePrivateObj.AV14QtdNumeros = aP2_QtdNumeros;
      executePrivateObj.context.SetSubmitInitialConfig(context);
      executePrivateObj.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executePrivateObj);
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
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   protected void executePrivate( )
   {
      // Clears indexes 0 to 998 so slots past the new count read 0.
      AV9i = 1 ;
      while ( AV9i <= 999 )
      {
         AV13VetNumero[AV9i-1] = 0 ;
         AV9i = (int)(AV9i+1) ;
      }
      AV14QtdNumeros = 0 ;
      AV10ValChar = "" ;
      /* Retirar caracteres invalidos e transferir para o vetor */
      AV8TamCampo = (int)(StringUtil.Len( AV12RolNumeros)) ;
      AV9i = 1 ;
      while ( AV9i <= AV8TamCampo )
      {
         // Substring positions start at 1, so AV9i runs from 1 to the length; a character counts
         // as a digit when it sorts between "0" and "9".
         AV11CharLido = StringUtil.Substring( AV12RolNumeros, AV9i, 1) ;
         if ( ( StringUtil.StrCmp(AV11CharLido, "0") >= 0 ) && ( StringUtil.StrCmp(AV11CharLido, "9") <= 0 ) )
         {
            AV10ValChar = StringUtil.Trim( AV10ValChar) + AV11CharLido ;
         }
         else
         {
            // A non-digit stores the pending digits, if any, so two separators in a row, or a
            // leading one, add no entry. After 999 entries, further numbers are dropped.
            if ( ( AV14QtdNumeros < 999 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               AV14QtdNumeros = (int)(AV14QtdNumeros+1) ;
               AV13VetNumero[AV14QtdNumeros-1] = (int)(NumberUtil.Val( AV10ValChar, ".")) ;
               AV10ValChar = "" ;
            }
         }
         AV9i = (int)(AV9i+1) ;
      }
      // The last run has no separator after it, so it is stored here, under the same 999 limit.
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
         context.CloseConnections() ;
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
      context.Gx_err = 0 ;
   }

   private int[] AV13VetNumero ;
   private int AV14QtdNumeros ;
   private int AV9i ;
   private int AV8TamCampo ;
   private String AV12RolNumeros ;
   private String AV10ValChar ;
   private String AV11CharLido ;
   private String aP0_RolNumeros ;
   private int[] aP1_VetNumero ;
   private int aP2_QtdNumeros ;
}

}
