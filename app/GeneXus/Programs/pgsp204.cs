/*
 * Adds one comment row for a document in two steps on the same provider. Cursor 0 reads the
 * highest sequence number the document already uses, and cursor 1 inserts the new row with that
 * number plus one. execute stores the arguments, and initialize registers a result buffer for the
 * read and an empty one for the insert. executePrivate runs the read, the insert and the commit in
 * that order, then calls cleanup. The SQL text and the binding of the five insert values sit in
 * pgsp204__default, whose cursor order must match the buffer order in initialize.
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
   /// Saves the comment of a reader on a document in T0094 under the next sequence number of that document, stamped with the server time and active.
   /// </summary>
   public class pgsp204 : GXProcedure
   {
      public pgsp204( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp204( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro,
                           string aP1_UsbCod,
                           string aP2_DscComentario )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UsbCod = aP1_UsbCod;
         this.AV10DscComentario = aP2_DscComentario;
         initialize();
         executePrivate();

      }

      void executePrivate( )
      {
         // Holds the last used number, then the new one after the increment below.
         AV11CmtNroSequ = 0;
         /* Using cursor P02042 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         if ( (pr_default.getStatus(0) != 101) )
         {
            // The MAX query does not filter on the active flag, so inactive comments keep their
            // numbers and a new comment never reuses one. Example: rows numbered 1, 2 and 5, with
            // 5 inactive, give 5 here and 6 for the new comment.
            AV11CmtNroSequ = P02042_AV11CmtNroSequ[0];
         }
         pr_default.close(0);
         // COALESCE turns a document with no comments into 0, so its first comment gets number 1.
         AV11CmtNroSequ = (int)(AV11CmtNroSequ+1);
         // Read here on the server, so the stored time comes from the server clock and not from
         // the caller.
         AV12CmtDthRegi = DateTimeUtil.ServerNow( context, "DEFAULT");
         /* Using cursor P02043 */
         pr_default.execute(1, new Object[] {AV8DocNro, AV11CmtNroSequ, AV12CmtDthRegi, AV9UsbCod, AV10DscComentario});
         pr_default.close(1);
         // The insert becomes durable only with this commit, which runs before cleanup may close
         // the connections.
         context.CommitDataStores("pgsp204",pr_default);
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
         // Receives the single value of the MAX query.
         P02042_AV11CmtNroSequ = new int[1] ;
         AV12CmtDthRegi = DateTime.MinValue ;
         pr_default = new DataStoreProvider(context, new pgsp204__default(),
            new Object[][] {
                new Object[] {
               P02042_AV11CmtNroSequ
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private string AV9UsbCod ;
      private string AV10DscComentario ;
      private int AV11CmtNroSequ ;
      private DateTime AV12CmtDthRegi ;
      private int[] P02042_AV11CmtNroSequ ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Last comment number of a document, and the insert of a new comment.
   /// </summary>
   public class pgsp204__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02042;
            prmP02042 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            Object[] prmP02043;
            prmP02043 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0),
            new ParDef("CmtNroSequ",GXType.Int32,6,0),
            new ParDef("CmtDthRegi",GXType.DateTime,8,0),
            new ParDef("CmtCodLeit",GXType.Char,14,0),
            new ParDef("CmtDscCome",GXType.VarChar,2000,0)
            };
            // Because P02042 is an aggregate without GROUP BY, it returns exactly one row, even
            // for a document with no comments.
            def = new CursorDef[] {
                 new CursorDef("P02042", "SELECT COALESCE(MAX(CmtNroSequ), 0) FROM T0094 WHERE DocNro = :AV8DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02042, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P02043", "INSERT INTO T0094(DocNro, CmtNroSequ, CmtDthRegi, CmtCodLeit, CmtDscCome, CmtIndAtiv) VALUES(:DocNro, :CmtNroSequ, :CmtDthRegi, :CmtCodLeit, :CmtDscCome, 'S')", GxErrorMask.GX_NOMASK,prmP02043)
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Insert parameters follow the ParDef list: the reader code as 14-character fixed
               // text and the description up to 2000 characters.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
         }
      }

   }

}
