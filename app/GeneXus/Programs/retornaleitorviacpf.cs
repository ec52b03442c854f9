/*
 * Counts the readers holding one CPF and reports whether that count is exactly one. execute stores
 * the number and clears the outputs, and initialize registers the result buffers with the helper's
 * single cursor. executePrivate reads every matching row before deciding, then runs cleanup. The
 * helper class holds the query, ordered by code, and binds the CPF as a long.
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
   /// Finds the reader (Emt011) with a CPF number. Returns his code and "N" when exactly one reader has it; "S" and a message when none or more than one does.
   /// </summary>
   public class retornaleitorviacpf : GXProcedure
   {
      public retornaleitorviacpf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaleitorviacpf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_UsbNroCPF,
                           out string aP1_UsbCod,
                           out string aP2_TemErro,
                           out string aP3_DscMensagem )
      {
         this.AV8UsbNroCPF = aP0_UsbNroCPF;
         this.AV9UsbCod = "";
         this.AV10TemErro = "";
         this.AV11DscMensagem = "";
         initialize();
         executePrivate();
         aP1_UsbCod=this.AV9UsbCod;
         aP2_TemErro=this.AV10TemErro;
         aP3_DscMensagem=this.AV11DscMensagem;
      }

      void executePrivate( )
      {
         AV12QtdLeitores = 0;
         /* Using cursor P06V02 */
         pr_default.execute(0, new Object[] {AV8UsbNroCPF});
         // The whole result is read so the count is exact; only the first row's code is kept,
         // which with the ORDER BY is the lowest code.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV12QtdLeitores = (short)(AV12QtdLeitores+1);
            if ( AV12QtdLeitores == 1 )
            {
               AV9UsbCod = P06V02_A70UsbCod[0];
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Example: one match gives a count of 1, the kept code, "N" and an empty message.
         if ( AV12QtdLeitores == 1 )
         {
            AV10TemErro = "N";
         }
         else
         {
            AV10TemErro = "S";
            AV9UsbCod = "";
            // Zero matches and several matches both clear the code and set "S"; the count picks
            // which message is returned, so a count of 3 takes the else branch.
            if ( AV12QtdLeitores == 0 )
            {
               AV11DscMensagem = "CPF não cadastrado";
            }
            else
            {
               AV11DscMensagem = "CPF cadastrado para mais de um leitor. Informe o código do leitor";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a standalone run; a call through the context-taking
         // constructor leaves them to the caller.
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
         P06V02_A70UsbCod = new string[] {""} ;
         // The second buffer receives the CPF column; its position must match buf[1] in
         // getResults.
         P06V02_A58UsbNroCPF = new long[1] ;
         pr_default = new DataStoreProvider(context, new retornaleitorviacpf__default(),
            new Object[][] {
                new Object[] {
               P06V02_A70UsbCod, P06V02_A58UsbNroCPF
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8UsbNroCPF ;
      private string AV9UsbCod ;
      private string AV10TemErro ;
      private string AV11DscMensagem ;
      private short AV12QtdLeitores ;
      private string[] P06V02_A70UsbCod ;
      private long[] P06V02_A58UsbNroCPF ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The readers with a given CPF.
   /// </summary>
   public class retornaleitorviacpf__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06V02;
            prmP06V02 = new Object[] {
            new ParDef("AV8UsbNroCPF",GXType.Number,15,0)
            };
            // executePrivate reads this cursor to the end with readNext, so every reader with the
            // number is seen.
            def = new CursorDef[] {
                 new CursorDef("P06V02", "SELECT UsbCod, UsbNroCPF FROM Emt011 WHERE UsbNroCPF = :AV8UsbNroCPF ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06V02, 100, GxCacheFrequency.OFF ,false,false )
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
                  ((long[]) buf[1])[0] = rslt.getLong(2);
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
                  // parms[0] is the CPF passed by executePrivate, cast to long for the numeric
                  // parameter.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
