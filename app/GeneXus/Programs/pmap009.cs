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
   /// Run after the searchable text of an entity changed (an authority "AT", a publisher "ED", a periodical
   /// "PE", each by its number): the documents whose subfields point to that entity (MAT012 ScdTipEnti and
   /// ScdCodEnti, the number as unpadded text) have the word index of each of their items and articles
   /// rebuilt through pmap070 ("ALTERAR"), so a search by the entity's new words finds them. The type and
   /// number come back as given.
   /// </summary>
   public class pmap009 : GXProcedure
   {
      public pmap009( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pmap009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_TipEntidade ,
                           ref int aP1_NroEntidade )
      {
         this.AV8TipEntidade = aP0_TipEntidade;
         this.AV9NroEntidade = aP1_NroEntidade;
         initialize();
         executePrivate();
         aP0_TipEntidade=this.AV8TipEntidade;
         aP1_NroEntidade=this.AV9NroEntidade;
      }

      void executePrivate( )
      {
         AV10CodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NroEntidade), 10, 0));
         // The items are gathered first and the cursor closed, so pmap070 runs with no cursor open on MAT012.
         var itens = new List<Tuple<int, int, short>>();
         pr_default.execute(0, new Object[] {AV8TipEntidade, AV10CodEntidade});
         while ( (pr_default.getStatus(0) != 101) )
         {
            itens.Add(Tuple.Create(P00B12_A5DocNro[0], P00B12_A241CedNroItem[0], P00B12_A242CedNroArti[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         foreach ( var item in itens )
         {
            new pmap070(context ).execute( item.Item1, item.Item2, item.Item3, item.Item3, "ALTERAR", "", "", "") ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pmap009",pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV10CodEntidade = "";
         P00B12_A5DocNro = new int[1] ;
         P00B12_A241CedNroItem = new int[1] ;
         P00B12_A242CedNroArti = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap009__default(),
            new Object[][] {
                new Object[] {
               P00B12_A5DocNro, P00B12_A241CedNroItem, P00B12_A242CedNroArti
               }
            }
         );
      }

      private int AV9NroEntidade ;
      private string AV8TipEntidade ;
      private string AV10CodEntidade ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00B12_A5DocNro ;
      private int[] P00B12_A241CedNroItem ;
      private short[] P00B12_A242CedNroArti ;
   }

   /// <summary>The items and articles of the documents with a subfield pointing to an entity, once each.</summary>
   public class pmap009__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00B12;
            prmP00B12 = new Object[] {
            new Object[] {"AV8TipEntidade",GXType.VarChar,2,0} ,
            new Object[] {"AV10CodEntidade",GXType.VarChar,380,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00B12", "SELECT DocNro, CedNroItem, CedNroArti FROM MAT012 WHERE ScdTipEnti = :AV8TipEntidade and ScdCodEnti = :AV10CodEntidade GROUP BY DocNro, CedNroItem, CedNroArti ORDER BY DocNro, CedNroItem, CedNroArti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B12,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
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
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }
   }
}
