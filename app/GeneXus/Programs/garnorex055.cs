/*
 * Computes the lateness count, the daily or hourly rate and the fine for one return, plus a
 * message describing them. The long execute copies its arguments into fields. ExecuteImpl then
 * reads the document type's two rates through cursor P01YG2, which garnorex055__default defines
 * and which fills the one-element buffers set up by initialize. It derives the count and the
 * amount and calls cleanup, and execute copies the fields back out. The short execute overload
 * forwards to the long one with fixed values for the arguments it lacks.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Works out the fine of a late return. The document type gives the value per day late (TidValDiaA) or, for hour deadlines
   /// ("H"), per hour started (TidValHora); a loan category factor above 0 multiplies it; the fine is the units late times that
   /// value, rounded to whole units when the category asks for it ("S"). A return in time gives 0 and no message. The short
   /// form (patron notices) takes no unit, reader category or rounding and measures the delay up to a reference date.
   /// </summary>
   public class garnorex055 : GXProcedure
   {
      /// <summary>
      /// Standalone form: builds its own context and data stores and marks itself main, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public garnorex055( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and cleanup leaves that
      /// context's connections open.
      /// </summary>
      public garnorex055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_NroCategoriaLeitor ,
                           ref decimal aP3_CaeFatMult ,
                           ref string aP4_CaeIndArredondar ,
                           ref DateTime aP5_DatDevolucaoPrevista ,
                           ref DateTime aP6_DatDevolucaoEfetiva ,
                           ref string aP7_TipPrazo ,
                           out int aP8_QtdAtraso ,
                           out decimal aP9_ValMulta ,
                           out decimal aP10_ValDiario ,
                           out string aP11_MsgAtraso )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10NroCategoriaLeitor = aP2_NroCategoriaLeitor;
         this.AV11CaeFatMult = aP3_CaeFatMult;
         this.AV12CaeIndArredondar = aP4_CaeIndArredondar;
         this.AV13DatDevolucaoPrevista = aP5_DatDevolucaoPrevista;
         this.AV14DatDevolucaoEfetiva = aP6_DatDevolucaoEfetiva;
         this.AV15TipPrazo = aP7_TipPrazo;
         this.AV16QtdAtraso = 0;
         this.AV17ValMulta = 0;
         this.AV18ValDiario = 0;
         this.AV19MsgAtraso = "";
         initialize();
         ExecuteImpl();
         aP0_DocNro=this.AV8DocNro;
         aP3_CaeFatMult=this.AV11CaeFatMult;
         aP4_CaeIndArredondar=this.AV12CaeIndArredondar;
         aP5_DatDevolucaoPrevista=this.AV13DatDevolucaoPrevista;
         aP6_DatDevolucaoEfetiva=this.AV14DatDevolucaoEfetiva;
         aP7_TipPrazo=this.AV15TipPrazo;
         aP8_QtdAtraso=this.AV16QtdAtraso;
         aP9_ValMulta=this.AV17ValMulta;
         aP10_ValDiario=this.AV18ValDiario;
         aP11_MsgAtraso=this.AV19MsgAtraso;
      }

      void ExecuteImpl( )
      {
         // Results are reset so that a return at or before the expected time gives count 0, fine 0
         // and an empty message. The comparison below is strict, so an equal timestamp is not
         // late.
         AV16QtdAtraso = 0;
         AV17ValMulta = 0;
         AV18ValDiario = 0;
         AV19MsgAtraso = "";
         if ( AV14DatDevolucaoEfetiva > AV13DatDevolucaoPrevista )
         {
            // Both rates stay 0 when the document yields no row (status 101), so the fine is 0
            // while the delay is still counted and reported.
            AV20TidValDiaAtraso = 0;
            AV21TidValHora = 0;
            pr_default.execute(0, new Object[] {AV8DocNro});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV20TidValDiaAtraso = P01YG2_A1205TidValDiaA[0];
               AV21TidValHora = P01YG2_A1206TidValHora[0];
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV15TipPrazo, "H") == 0 )
            {
               // The cast drops any partial minute, and adding 59 before integer division rounds
               // up to whole hours. For example, 61 minutes gives 120/60 = 2, exactly 60 gives
               // 119/60 = 1, and under one minute late gives 0, which leaves the message empty.
               AV22Minutos = (long)((AV14DatDevolucaoEfetiva-AV13DatDevolucaoPrevista).TotalMinutes);
               AV16QtdAtraso = (int)((AV22Minutos+59)/60);
               AV18ValDiario = AV21TidValHora;
               AV23Unidade = "hora(s)";
            }
            else
            {
               // The day count comes from pgsp167, which is given the actual date and the expected
               // date in that order.
               new pgsp167(context ).execute(  AV14DatDevolucaoEfetiva,  AV13DatDevolucaoPrevista, out  AV16QtdAtraso) ;
               AV18ValDiario = AV20TidValDiaAtraso;
               AV23Unidade = "dia(s)";
            }
            // A factor of 0 or below leaves the base rate unchanged rather than zeroing it. For
            // example, rate 2.50 with factor 1.5 becomes 3.75; three days late gives a fine of
            // 11.25, and with rounding "S" it becomes 11.
            if ( AV11CaeFatMult > Convert.ToDecimal( 0 ) )
            {
               AV18ValDiario = (decimal)(AV18ValDiario*AV11CaeFatMult);
            }
            AV17ValMulta = (decimal)(AV16QtdAtraso*AV18ValDiario);
            if ( StringUtil.StrCmp(AV12CaeIndArredondar, "S") == 0 )
            {
               AV17ValMulta = NumberUtil.Round( AV17ValMulta, 0);
            }
            // The message is built only when at least one unit is counted. It shows the count with
            // no decimals and the fine with two.
            if ( AV16QtdAtraso > 0 )
            {
               AV19MsgAtraso = "Atraso de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16QtdAtraso), 6, 0)) + " " + AV23Unidade + ". Multa: " + StringUtil.Trim( StringUtil.Str( AV17ValMulta, 10, 2));
            }
         }
         cleanup();
      }

      public void execute( ref int aP0_DocNro ,
                           ref decimal aP1_CaeFatMult ,
                           ref DateTime aP2_DatDevolucaoPrevista ,
                           ref DateTime aP3_DatReferencia ,
                           ref string aP4_TipPrazo ,
                           out int aP5_QtdAtraso ,
                           out decimal aP6_ValMulta ,
                           out decimal aP7_ValDiario ,
                           out string aP8_MsgAtraso )
      {
         string aP_IndArredondar = "N";
         // Passes 0 for unit and reader category and "N" so the fine is never rounded. The
         // reference date fills the actual-return slot, so lateness is measured up to it. The
         // local variable exists because a ref argument needs a variable.
         execute(ref aP0_DocNro, 0, 0, ref aP1_CaeFatMult, ref aP_IndArredondar, ref aP2_DatDevolucaoPrevista, ref aP3_DatReferencia, ref aP4_TipPrazo, out aP5_QtdAtraso, out aP6_ValMulta, out aP7_ValDiario, out aP8_MsgAtraso);
      }

      /// <summary>
      /// Runs at the end of every ExecuteImpl call; only a standalone (main) instance closes the
      /// connections.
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
         AV23Unidade = "";
         // One-element buffers that the provider fills through getResults, in the order of the
         // cursor's columns: document number, day rate, hour rate.
         P01YG2_A5DocNro = new int[1] ;
         P01YG2_A1205TidValDiaA = new decimal[1] ;
         P01YG2_A1206TidValHora = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new garnorex055__default(),
            new Object[][] {
                new Object[] {
               P01YG2_A5DocNro, P01YG2_A1205TidValDiaA, P01YG2_A1206TidValHora
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10NroCategoriaLeitor ;
      private decimal AV11CaeFatMult ;
      private string AV12CaeIndArredondar ;
      private DateTime AV13DatDevolucaoPrevista ;
      private DateTime AV14DatDevolucaoEfetiva ;
      private string AV15TipPrazo ;
      private int AV16QtdAtraso ;
      private decimal AV17ValMulta ;
      private decimal AV18ValDiario ;
      private string AV19MsgAtraso ;
      private int A5DocNro ;
      private decimal A1205TidValDiaA ;
      private decimal A1206TidValHora ;
      private decimal AV20TidValDiaAtraso ;
      private decimal AV21TidValHora ;
      private long AV22Minutos ;
      private string AV23Unidade ;
      private int aP0_DocNro ;
      private decimal aP3_CaeFatMult ;
      private string aP4_CaeIndArredondar ;
      private DateTime aP5_DatDevolucaoPrevista ;
      private DateTime aP6_DatDevolucaoEfetiva ;
      private string aP7_TipPrazo ;
      private int aP8_QtdAtraso ;
      private decimal aP9_ValMulta ;
      private decimal aP10_ValDiario ;
      private string aP11_MsgAtraso ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YG2_A5DocNro ;
      private decimal[] P01YG2_A1205TidValDiaA ;
      private decimal[] P01YG2_A1206TidValHora ;
   }

   /// <summary>
   /// Defines cursor P01YG2 and moves its parameter and its columns between the database and
   /// garnorex055's buffers.
   /// </summary>
   public class garnorex055__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and reused by every later
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YG2;
            prmP01YG2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            // Joins the document (T0008) to its type (T0001) on TidCod and selects by document
            // number; the parameter is declared as a 6-digit Int32.
            def= new CursorDef[] {
             new CursorDef("P01YG2", "SELECT T1.DocNro, T2.TidValDiaA, T2.TidValHora FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YG2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 3 follow the SELECT list and land in the buffers that
               // initialize registered, in the same order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the boxed int AV8DocNro from ExecuteImpl, which matches the cast
                  // to int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
