/*
 * Turns one credential string into a reader code by trying three lookups in turn, each run only
 * while no reader has been found. execute clears the outputs and calls initialize, which registers
 * one result buffer per cursor. executePrivate then queries by code, by CPF and by e-mail through
 * cursors 0, 1 and 2 of the helper, counting matches in a shared counter. A count above one clears
 * the code and sets the duplicate flag and message, and cleanup ends the run. The helper class
 * holds the three queries and binds each one's single parameter.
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
   /// Finds the reader (Emt011) a login credential names: his code, else his CPF (when the credential is a number), else his e-mail. When a CPF or an e-mail belongs to more than one reader, no code is returned and the flag and a message say so.
   /// </summary>
   public class retornaleitorviacodigooucpfouemail : GXProcedure
   {
      public retornaleitorviacodigooucpfouemail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaleitorviacodigooucpfouemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ValCredencial,
                           out string aP1_UsbCod,
                           out bool aP2_IndCpfRepetido,
                           out string aP3_DscMensagem )
      {
         this.AV8ValCredencial = aP0_ValCredencial;
         this.AV9UsbCod = "";
         this.AV10IndRepetido = false;
         this.AV11DscMensagem = "";
         initialize();
         executePrivate();
         aP1_UsbCod=this.AV9UsbCod;
         aP2_IndCpfRepetido=this.AV10IndRepetido;
         aP3_DscMensagem=this.AV11DscMensagem;
      }

      void executePrivate( )
      {
         // Trimmed once and reused by all three lookups.
         AV12Credencial = StringUtil.Trim( AV8ValCredencial);
         // Numeric reading of the same text; the CPF step runs only when it is above zero.
         AV13UsbNroCPF = (long)(NumberUtil.Val( AV12Credencial, "."));
         AV14QtdLeitores = 0;
         /* Using cursor P06E02 */
         pr_default.execute(0, new Object[] {AV12Credencial});
         // Code lookup: the break keeps only the first row, so this step sets the count to 1 at
         // most, and a code match alone never counts as a duplicate.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9UsbCod = P06E02_A70UsbCod[0];
            AV14QtdLeitores = 1;
            if (true) break;
         }
         pr_default.close(0);
         // Reached only when no reader has the credential as code.
         if ( ( AV14QtdLeitores == 0 ) && ( AV13UsbNroCPF > 0 ) )
         {
            /* Using cursor P06E03 */
            pr_default.execute(1, new Object[] {AV13UsbNroCPF});
            // Every row is counted and the code is overwritten each time, so with one match it
            // holds that reader's code; with two, the count reaches 2 and the code is cleared
            // below.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV14QtdLeitores = (short)(AV14QtdLeitores+1);
               AV9UsbCod = P06E03_A70UsbCod[0];
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // StringSearch returns the 1-based position of "@", so any "@" in the credential enables
         // the e-mail step, provided the earlier steps found no one.
         if ( ( AV14QtdLeitores == 0 ) && ( StringUtil.StringSearch( AV12Credencial, "@", 1) > 0 ) )
         {
            /* Using cursor P06E04 */
            pr_default.execute(2, new Object[] {StringUtil.Lower( AV12Credencial)});
            // The credential was lowered before binding and the column is lowered in the SQL, so
            // the comparison ignores case on both sides; every matching row is counted as in the
            // CPF step.
            while ( (pr_default.getStatus(2) != 101) )
            {
               AV14QtdLeitores = (short)(AV14QtdLeitores+1);
               AV9UsbCod = P06E04_A70UsbCod[0];
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Example: an e-mail shared by two readers leaves the count at 2, so the code comes back
         // empty with the flag true. With no match at all, the count is 0, the code stays empty,
         // and the flag stays false with no message.
         if ( AV14QtdLeitores > 1 )
         {
            AV9UsbCod = "";
            AV10IndRepetido = true;
            AV11DscMensagem = "Existe mais de um leitor com este CPF ou e-mail. Informe o código do leitor";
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
         AV12Credencial = "";
         P06E02_A70UsbCod = new string[] {""} ;
         P06E03_A70UsbCod = new string[] {""} ;
         P06E04_A70UsbCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornaleitorviacodigooucpfouemail__default(),
            new Object[][] {
                new Object[] {
               P06E02_A70UsbCod
               }
               , new Object[] {
               P06E03_A70UsbCod
               }
               , new Object[] {
               P06E04_A70UsbCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ValCredencial ;
      private string AV9UsbCod ;
      private bool AV10IndRepetido ;
      private string AV11DscMensagem ;
      private string AV12Credencial ;
      private long AV13UsbNroCPF ;
      private short AV14QtdLeitores ;
      private string[] P06E02_A70UsbCod ;
      private string[] P06E03_A70UsbCod ;
      private string[] P06E04_A70UsbCod ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// A reader by code, by CPF and by e-mail.
   /// </summary>
   public class retornaleitorviacodigooucpfouemail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06E02;
            prmP06E02 = new Object[] {
            new ParDef("AV12Credencial",GXType.Char,14,0)
            };
            Object[] prmP06E03;
            prmP06E03 = new Object[] {
            new ParDef("AV13UsbNroCPF",GXType.Number,15,0)
            };
            Object[] prmP06E04;
            prmP06E04 = new Object[] {
            new ParDef("AV12Credencial",GXType.VarChar,100,0)
            };
            // Cursor order here fixes the numbers 0, 1 and 2 that executePrivate passes to
            // execute, readNext and close.
            def = new CursorDef[] {
                 new CursorDef("P06E02", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :AV12Credencial ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06E02, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P06E03", "SELECT UsbCod FROM Emt011 WHERE UsbNroCPF = :AV13UsbNroCPF ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06E03, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P06E04", "SELECT UsbCod FROM Emt011 WHERE LOWER(UsbEndElet) = :AV12Credencial ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06E04, 100, GxCacheFrequency.OFF ,false,false )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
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
               case 1 :
                  // The CPF is bound as a long, matching the 15-digit numeric parameter defined
                  // for this cursor.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
