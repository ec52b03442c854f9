using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells ("S"/"N") whether a date is a holiday at a depository unit, from the unit's holiday
   /// table (generic table FERIADOS, read by checaseferiadolocalexiste). The holiday table is kept
   /// by unit and date only, so the reader category the loan rules pass does not narrow it.
   /// </summary>
   public class verificasedataehferiado : GXProcedure
   {
      public verificasedataehferiado( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public verificasedataehferiado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_UndCod ,
                           DateTime aP1_Data ,
                           short aP2_NroCategoriaLeitor ,
                           out string aP3_IndEhFeriado )
      {
         this.AV8UndCod = aP0_UndCod;
         this.AV9Data = aP1_Data;
         this.AV10NroCategoriaLeitor = aP2_NroCategoriaLeitor;
         this.AV11IndEhFeriado = "" ;
         initialize();
         executePrivate();
         aP3_IndEhFeriado=this.AV11IndEhFeriado;
      }

      void executePrivate( )
      {
         new checaseferiadolocalexiste(context ).execute(  AV8UndCod,  DateTimeUtil.ResetTime( AV9Data),  "FERIADOS", out  AV11IndEhFeriado, out  AV12FrdDsc) ;
         if ( StringUtil.StrCmp(AV11IndEhFeriado, "S") != 0 )
         {
            AV11IndEhFeriado = "N";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV12FrdDsc = "";
      }

      private short AV8UndCod ;
      private short AV10NroCategoriaLeitor ;
      private DateTime AV9Data ;
      private string AV11IndEhFeriado ;
      private string AV12FrdDsc ;
   }

}
