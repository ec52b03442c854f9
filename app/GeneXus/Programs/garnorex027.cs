/*
 * Marks one loan item, the Abt019 row keyed by loan sequence and copy number, as returned.
 * ExecuteImpl reads that row through the select cursor. When the row's return flag is not "S", it
 * runs the update cursor, which writes the flag and the return date, and then flags Abt019 in the
 * smart cache. garnorex027__default holds both SQL statements. It moves parameters in, and the
 * columns it reads out, through the buffer arrays that initialize hands to the data store
 * provider. cleanup commits the work and closes the connections only for a top-level run.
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
   /// Records the return of one copy of a loan (return flag and date); a copy already returned is left alone and IndJaDevolvido comes back "S".
   /// </summary>
   public class garnorex027 : GXProcedure
   {
      /// <summary>
      /// Top-level entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections it opened.
      /// </summary>
      public garnorex027( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it runs on the caller's context, and IsMain
      /// false leaves the connections open for the caller.
      /// </summary>
      public garnorex027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All six arguments are ref, but ExecuteImpl assigns only the returned flag, so the others
      /// come back as passed. initialize has to run first because it builds the provider and the
      /// buffers that ExecuteImpl reads.
      /// </summary>
      public void execute( ref long aP0_EptNroSequ ,
                           ref int aP1_NroTombo ,
                           ref DateTime aP2_DatDevolucao ,
                           ref string aP3_UsuCod ,
                           ref string aP4_HoraDev ,
                           ref string aP5_IndJaDevolvido )
      {
         this.AV8EptNroSequ = aP0_EptNroSequ;
         this.AV9NroTombo = aP1_NroTombo;
         this.AV10DatDevolucao = aP2_DatDevolucao;
         this.AV11UsuCod = aP3_UsuCod;
         this.AV12HoraDev = aP4_HoraDev;
         this.AV13IndJaDevolvido = aP5_IndJaDevolvido;
         initialize();
         ExecuteImpl();
         aP0_EptNroSequ=this.AV8EptNroSequ;
         aP1_NroTombo=this.AV9NroTombo;
         aP2_DatDevolucao=this.AV10DatDevolucao;
         aP3_UsuCod=this.AV11UsuCod;
         aP4_HoraDev=this.AV12HoraDev;
         aP5_IndJaDevolvido=this.AV13IndJaDevolvido;
      }

      void ExecuteImpl( )
      {
         // Starts at "N", so a key with no Abt019 row writes nothing and still returns "N".
         AV13IndJaDevolvido = "N";
         // Fills P01XR2_* through getResults case 0. Status 101 means no row came back.
         pr_default.execute(0, new Object[] {AV8EptNroSequ, AV9NroTombo});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A66EpiIndDevo = P01XR2_A66EpiIndDevo[0];
            // Any value other than "S", blank included, counts as still out and is updated.
            if ( StringUtil.StrCmp(A66EpiIndDevo, "S") == 0 )
            {
               AV13IndJaDevolvido = "S";
            }
            else
            {
               // Argument order (date, sequence, copy) matches the placeholders of P01XR3 as bound
               // by setParameters case 1.
               pr_default.execute(1, new Object[] {AV10DatDevolucao, AV8EptNroSequ, AV9NroTombo});
               pr_default.close(1);
               // Marks Abt019 as updated in the smart cache provider once the write is done.
               dsDefault.SmartCacheProvider.SetUpdated("Abt019");
            }
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit covers the update from ExecuteImpl and runs on every path, even when nothing
         // was written.
         context.CommitDataStores("garnorex027",pr_default);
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
         A66EpiIndDevo = "";
         // These are one-element buffers. The provider writes index 0 of each for the fetched row,
         // in the order that getResults case 0 fills buf[0..2].
         P01XR2_A61EptNroSequ = new long[1] ;
         P01XR2_A63EpiNroTomb = new int[1] ;
         P01XR2_A66EpiIndDevo = new string[] {""} ;
         // One buffer list per cursor, in cursor order: the select's three arrays, then an empty
         // list for the update, which returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex027__default(),
            new Object[][] {
                new Object[] {
               P01XR2_A61EptNroSequ, P01XR2_A63EpiNroTomb, P01XR2_A66EpiIndDevo
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EptNroSequ ;
      private int AV9NroTombo ;
      private DateTime AV10DatDevolucao ;
      private string AV11UsuCod ;
      private string AV12HoraDev ;
      private string AV13IndJaDevolvido ;
      private long A61EptNroSequ ;
      private int A63EpiNroTomb ;
      private string A66EpiIndDevo ;
      private long aP0_EptNroSequ ;
      private int aP1_NroTombo ;
      private DateTime aP2_DatDevolucao ;
      private string aP3_UsuCod ;
      private string aP4_HoraDev ;
      private string aP5_IndJaDevolvido ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01XR2_A61EptNroSequ ;
      private int[] P01XR2_A63EpiNroTomb ;
      private string[] P01XR2_A66EpiIndDevo ;
   }

   /// <summary>
   /// Cursor helper for garnorex027: cursor index 0 is the select and 1 is the update, and the same
   /// index picks the case in getResults and setParameters.
   /// </summary>
   public class garnorex027__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static and filled once by cursorDefinitions, so every helper instance shares the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XR2;
            // Each descriptor gives a name, a type and size figures. Their order is the order in
            // which setParameters binds them.
            prmP01XR2 = new Object[] {
            new Object[] {"AV8EptNroSequ",GXType.Int64,10,0} ,
            new Object[] {"AV9NroTombo",GXType.Int32,9,0}
            };
            Object[] prmP01XR3;
            prmP01XR3 = new Object[] {
            new Object[] {"EpiDatDevE",GXType.DateTime,8,5} ,
            new Object[] {"EptNroSequ",GXType.Int64,10,0} ,
            new Object[] {"EpiNroTomb",GXType.Int32,9,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XR2", "SELECT EptNroSequ, EpiNroTomb, EpiIndDevo FROM Abt019 WHERE EptNroSequ = :AV8EptNroSequ and EpiNroTomb = :AV9NroTombo ORDER BY EptNroSequ, EpiNroTomb",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XR2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01XR3", "UPDATE Abt019 SET EpiIndDevo='S', EpiDatDevE=:EpiDatDevE  WHERE EptNroSequ = :EptNroSequ and EpiNroTomb = :EpiNroTomb", GxErrorMask.GX_NOMASK,prmP01XR3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position. EpiIndDevo is read as a 1-character string,
               // which is what the "S" comparison in ExecuteImpl expects.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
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
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  // The update binds the return date first, then the two key values, following the
                  // SET-before-WHERE order of P01XR3.
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
