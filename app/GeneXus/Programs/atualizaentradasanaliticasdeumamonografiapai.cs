/*
 * Finds every analytic record that points to a given parent document and rewrites its 773 entries
 * from that parent. The parent number is first turned into the text code stored in the subfield
 * table. The helper's one cursor then lists each distinct document, item and article that holds an
 * AR subfield with that code. Each listed record is passed, together with the parent number, to
 * gravaentradas773paraanaliticamonografia under the same context, and one commit in cleanup
 * follows all the writes.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Run after a monograph (a parent document) changed: each analytic record that points to it (a subfield of
   /// entity type "AR" whose code is the parent's number, at document, item or article level) has its field 773
   /// written again from the parent through gravaentradas773paraanaliticamonografia.
   /// </summary>
   public class atualizaentradasanaliticasdeumamonografiapai : GXProcedure
   {
      public atualizaentradasanaliticasdeumamonografiapai( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public atualizaentradasanaliticasdeumamonografiapai( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parent number is the only input; a number that no analytic cites leaves the loop
      /// empty.
      /// </summary>
      public void execute( int aP0_ParmNroDocumentoPai )
      {
         this.AV8ParmNroDocumentoPai = aP0_ParmNroDocumentoPai;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Str formats the number at width 10 with no decimals, and Trim removes the padding, so
         // 1234 becomes "1234", the form compared with ScdCodEnti.
         AV9CodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPai), 10, 0));
         // The analytics are gathered first and the cursor closed, so the writes run with no cursor open on MAT012.
         var analiticas = new List<Tuple<int, int, short>>();
         pr_default.execute(0, new Object[] {AV9CodEntidade});
         // Status 101 ends the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers hold one row and readNext overwrites them, so the values are copied into
            // a tuple before moving on.
            analiticas.Add(Tuple.Create(P00AE2_A5DocNro[0], P00AE2_A241CedNroItem[0], P00AE2_A242CedNroArti[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         foreach ( var analitica in analiticas )
         {
            // The arguments are the parent number and the analytic's document, item and article,
            // in that order; the caller's context is passed on to the called procedure.
            new gravaentradas773paraanaliticamonografia(context ).execute(  AV8ParmNroDocumentoPai,  analitica.Item1,  analitica.Item2,  analitica.Item3) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits once, whether main or called, after the loop over the analytics has finished.
         context.CommitDataStores("atualizaentradasanaliticasdeumamonografiapai",pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9CodEntidade = "";
         P00AE2_A5DocNro = new int[1] ;
         P00AE2_A241CedNroItem = new int[1] ;
         P00AE2_A242CedNroArti = new short[1] ;
         // Registers the three buffers of cursor 0 in the order getResults fills them.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.atualizaentradasanaliticasdeumamonografiapai__default(),
            new Object[][] {
                new Object[] {
               P00AE2_A5DocNro, P00AE2_A241CedNroItem, P00AE2_A242CedNroArti
               }
            }
         );
      }

      private int AV8ParmNroDocumentoPai ;
      private string AV9CodEntidade ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00AE2_A5DocNro ;
      private int[] P00AE2_A241CedNroItem ;
      private short[] P00AE2_A242CedNroArti ;
   }

   /// <summary>The records (document, item, article) with an "AR" subfield pointing to a parent document, once each.</summary>
   public class atualizaentradasanaliticasdeumamonografiapai__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AE2;
            // The code is bound as a VarChar of up to 380 characters, holding the text built from
            // the parent number.
            prmP00AE2 = new Object[] {
            new Object[] {"AV9CodEntidade",GXType.VarChar,380,0}
            };
            // GROUP BY merges several AR subfields on the same record into one row, so a record is
            // rewritten once even when it cites the parent more than once. Rows come in document,
            // item, article order.
            def= new CursorDef[] {
                new CursorDef("P00AE2", "SELECT DocNro, CedNroItem, CedNroArti FROM MAT012 WHERE ScdTipEnti = 'AR' and ScdCodEnti = :AV9CodEntidade GROUP BY DocNro, CedNroItem, CedNroArti ORDER BY DocNro, CedNroItem, CedNroArti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AE2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // DocNro and CedNroItem are read as ints and CedNroArti as a short, matching the
               // buffer types registered in initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }
   }
}
