/*
 * Decides whether a user code may work with a location by looking for a row in T0067 that pairs
 * the user with the location; for a denied location it builds a message using the location name
 * from T0052. The check runs only when IndVerificaLocal is "S" after trimming and upper-casing;
 * otherwise the result stays "S" with an empty message. executePrivate puts the location to test
 * in AV15LocCodVerificar and calls S111, which may turn the result to "N"; the previous location
 * is tested afterwards only if the first test passed. execute and executeUdp both go through
 * initialize, executePrivate and cleanup, and the __default class holds the two cursors at indexes
 * 0 and 1.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks whether the system user may handle a copy kept in a location. With the check on
   /// (configuration VINCLOCUSU "S"), the user must be linked (T0067) to the location of the copy and,
   /// when the copy moves from another location, to that previous location too; a copy with no
   /// location (0) is free. With the check off every user may. Returns "S" or "N" and, for "N", the
   /// message naming the location.
   /// </summary>
   public class checapermissaoacessoaoexemplar : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and data stores and sets the theme,
      /// and IsMain makes cleanup close the connections.
      /// </summary>
      public checapermissaoacessoaoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open.
      /// </summary>
      public checapermissaoacessoaoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_UsuCod ,
                           short aP1_UndCod ,
                           string aP2_IndVerificaLocal ,
                           short aP3_LocCod ,
                           short aP4_CodLocalAnterior ,
                           out string aP5_IndAcessoPermitido ,
                           out string aP6_MsgErroLocal )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9UndCod = aP1_UndCod;
         this.AV10IndVerificaLocal = aP2_IndVerificaLocal;
         this.AV11LocCod = aP3_LocCod;
         this.AV12CodLocalAnterior = aP4_CodLocalAnterior;
         this.AV13IndAcessoPermitido = "" ;
         this.AV14MsgErroLocal = "" ;
         initialize();
         executePrivate();
         aP5_IndAcessoPermitido=this.AV13IndAcessoPermitido;
         aP6_MsgErroLocal=this.AV14MsgErroLocal;
      }

      /// <summary>
      /// This variant returns the message as the function result. The message out argument of
      /// execute goes to the field aP6_MsgErroLocal, and the return value is read from
      /// AV14MsgErroLocal, which executePrivate filled.
      /// </summary>
      public string executeUdp( string aP0_UsuCod ,
                               short aP1_UndCod ,
                               string aP2_IndVerificaLocal ,
                               short aP3_LocCod ,
                               short aP4_CodLocalAnterior ,
                               out string aP5_IndAcessoPermitido )
      {
         execute(aP0_UsuCod, aP1_UndCod, aP2_IndVerificaLocal, aP3_LocCod, aP4_CodLocalAnterior, out aP5_IndAcessoPermitido, out aP6_MsgErroLocal);
         return AV14MsgErroLocal ;
      }

      void executePrivate( )
      {
         // Starts as permitted, so a call with the check off, or for location 0, returns "S" with
         // an empty message.
         AV13IndAcessoPermitido = "S";
         AV14MsgErroLocal = "";
         // Case and surrounding spaces are ignored, so " s " also turns the check on; any other
         // value skips both tests.
         if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV10IndVerificaLocal)), "S") == 0 )
         {
            // S111 reads the location from this field rather than from a parameter, so the field
            // must be set before each call.
            AV15LocCodVerificar = AV11LocCod;
            /* Execute user subroutine: 'VERIFICA LOCAL' */
            S111 ();
            // Moving a copy out of a location also needs access to the location it leaves.
            if ( ( StringUtil.StrCmp(AV13IndAcessoPermitido, "S") == 0 ) && ( AV12CodLocalAnterior > 0 ) && ( AV12CodLocalAnterior != AV11LocCod ) )
            {
               // Runs only after the current location has passed, when the previous one is set and
               // differs: current 3 with previous 5 tests 3 and then 5, while previous 3 or 0
               // tests only 3. A failure here sets the result and message for the previous
               // location.
               AV15LocCodVerificar = AV12CodLocalAnterior;
               /* Execute user subroutine: 'VERIFICA LOCAL' */
               S111 ();
            }
         }
         cleanup();
      }

      /// <summary>
      /// Tests AV15LocCodVerificar for user AV8UsuCod and, when no link row exists, sets the result
      /// to "N" along with the message. It never sets the result back to "S", so a failure from an
      /// earlier call stays.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICA LOCAL' Routine */
         // A copy kept in no location (0) needs no link.
         if ( AV15LocCodVerificar == 0 )
         {
            return  ;
         }
         // Reset on each call, so the second test does not inherit the link found by the first.
         AV16IndVinculado = false;
         /* Using cursor P03CA2 */
         pr_default.execute(0, new Object[] {AV8UsuCod, AV15LocCodVerificar});
         // Finding any row is enough to grant the link; the loop breaks after the first one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30UsuCod = P03CA2_A30UsuCod[0];
            A25LocCod = P03CA2_A25LocCod[0];
            AV16IndVinculado = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV16IndVinculado )
         {
            // The fallback name is the location code as text (for example, 7 becomes "7"); it
            // stays when T0052 has no row for this unit and location.
            AV17LocNom = StringUtil.Trim( StringUtil.Str( (decimal)(AV15LocCodVerificar), 3, 0));
            /* Using cursor P03CA3 */
            pr_default.execute(1, new Object[] {AV9UndCod, AV15LocCodVerificar});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1097LocNom = P03CA3_A1097LocNom[0];
               // Trimmed because getResults reads LocNom as a fixed-length string of 45.
               AV17LocNom = StringUtil.Trim( A1097LocNom);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            AV13IndAcessoPermitido = "N";
            // Example: user "U01" and location 7 named "Reserva" give "Usuário U01 sem acesso à
            // localização Reserva".
            AV14MsgErroLocal = "Usuário " + StringUtil.Trim( AV8UsuCod) + " sem acesso à localização " + AV17LocNom;
         }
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
         A30UsuCod = "";
         A1097LocNom = "";
         AV17LocNom = "";
         // The buffer order matches getResults: UsuCod and LocCod for cursor 0; UndCod, LocCod and
         // LocNom for cursor 1.
         P03CA2_A30UsuCod = new string[] {""} ;
         P03CA2_A25LocCod = new short[1] ;
         P03CA3_A16UndCod = new short[1] ;
         P03CA3_A25LocCod = new short[1] ;
         P03CA3_A1097LocNom = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new checapermissaoacessoaoexemplar__default(),
            new Object[][] {
               new Object[] {
               P03CA2_A30UsuCod, P03CA2_A25LocCod
               },
               new Object[] {
               P03CA3_A16UndCod, P03CA3_A25LocCod, P03CA3_A1097LocNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private short AV9UndCod ;
      private string AV10IndVerificaLocal ;
      private short AV11LocCod ;
      private short AV12CodLocalAnterior ;
      private string AV13IndAcessoPermitido ;
      private string AV14MsgErroLocal ;
      private string aP5_IndAcessoPermitido ;
      private string aP6_MsgErroLocal ;
      private short AV15LocCodVerificar ;
      private bool AV16IndVinculado ;
      private string AV17LocNom ;
      private string A30UsuCod ;
      private short A25LocCod ;
      private string A1097LocNom ;
      private string[] P03CA2_A30UsuCod ;
      private short[] P03CA2_A25LocCod ;
      private short[] P03CA3_A16UndCod ;
      private short[] P03CA3_A25LocCod ;
      private string[] P03CA3_A1097LocNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class checapermissaoacessoaoexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so both definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03CA2;
            prmP03CA2 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0},
            new Object[] {"AV15LocCodVerificar",GXType.Int16,3,0}
            };
            Object[] prmP03CA3;
            prmP03CA3 = new Object[] {
            new Object[] {"AV9UndCod",GXType.Int16,3,0},
            new Object[] {"AV15LocCodVerificar",GXType.Int16,3,0}
            };
            // The cursor order here fixes the indexes used by pr_default.execute, getResults and
            // setParameters: 0 for the link lookup in T0067, 1 for the name lookup in T0052.
            def = new CursorDef[] {
                new CursorDef("P03CA2", "SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :AV8UsuCod AND LocCod = :AV15LocCodVerificar ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03CA2,1, GxCacheFrequency.OFF,false,true )
               ,                new CursorDef("P03CA3", "SELECT UndCod, LocCod, LocNom FROM T0052 WHERE UndCod = :AV9UndCod and LocCod = :AV15LocCodVerificar ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03CA3,1, GxCacheFrequency.OFF,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 6) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 45) ;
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
                  // The user code is bound as Char, matching its Char 6 parameter definition and
                  // the fixed-width read in getResults.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 1 :
                  // Unit first, then location, matching the parms order that S111 builds for
                  // cursor 1.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
