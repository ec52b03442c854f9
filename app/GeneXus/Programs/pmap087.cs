/*
 * Collects the authorities that one authority's subfields point at, together with their names.
 * executePrivate walks every MAT015 subfield row of the given authority through cursor 0. For each
 * row it opens cursor 1 to read that subfield's entity type from the 'AUT' dictionary in MAT002.
 * Rows typed "AT" have their value parsed as an authority number, which is stored and passed to
 * pmap089 for its name. The two output arrays run in parallel: index k of each describes the same
 * term, and only the first AVQtdTermos entries are filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Narrower terms of an authority: the authorities its own subfields point to (subfields that
   /// the authority dictionary types as "AT", whose value is the other authority's number), with
   /// their names, up to 999. The counterpart of pmap088, which finds the broader terms.
   /// </summary>
   public class pmap087 : GXProcedure
   {
      public pmap087( )
      {
         // This constructor sets no theme and keeps no dsDefault. executePrivate only reads, so it
         // sets no cache flags and does not commit.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pmap087( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_AtdNro ,
                           out short aP1_QtdTermos ,
                           out string[] aP2_Vt1NomTermo ,
                           out int[] aP3_Vt1NroAutoridade )
      {
         this.AVAtdNro = aP0_AtdNro;
         this.AVQtdTermos = 0;
         this.AVVt1NomTermo = null;
         this.AVVt1NroAutoridade = null;
         initialize();
         executePrivate();
         aP1_QtdTermos=this.AVQtdTermos;
         aP2_Vt1NomTermo=this.AVVt1NomTermo;
         aP3_Vt1NroAutoridade=this.AVVt1NroAutoridade;
      }

      void executePrivate( )
      {
         AVQtdTermos = 0;
         // Name slots start as empty strings and number slots as 0, so entries past the count read
         // as "" and 0.
         AVVt1NomTermo = new string[999];
         for ( int i = 0 ; i < 999 ; i++ )
         {
            AVVt1NomTermo[i] = "";
         }
         AVVt1NroAutoridade = new int[999];
         /* Using cursor P08701 */
         pr_default.execute(0, new Object[] {AVAtdNro});
         // Cursor 0 yields subfields in field, repetition and subfield order, and that order
         // becomes the order of the returned terms.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The type is reset for each subfield. A subfield with no dictionary entry then has a
            // blank type, which fails the "AT" test, instead of inheriting the previous row's
            // type.
            AV4DisTip = " ";
            /* Using cursor P08702 */
            pr_default.execute(1, new Object[] {P08701_CatNroSeqC[0], P08701_SatNroSeqS[0]});
            // Only the first matching dictionary row is used. Cursor 1 is reopened for each
            // subfield and closed before cursor 0 moves on.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV4DisTip = P08702_DisTipEnti[0];
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(1);
            // RTrim lets a type stored with trailing blanks, such as "AT ", still match.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV4DisTip), "AT") == 0 )
            {
               // The subfield value holds the other authority's number as text; for example,
               // "1520" becomes 1520. A value that converts to 0 or less is skipped.
               AV3NroRef = (int)(NumberUtil.Val( P08701_SatValSubc[0], "."));
               // The 999 limit keeps AVQtdTermos inside the vectors, and later links are ignored.
               // There is no duplicate check, so two subfields pointing at the same authority give
               // two entries.
               if ( ( AV3NroRef > 0 ) && ( AVQtdTermos < 999 ) )
               {
                  AVQtdTermos = (short)(AVQtdTermos+1);
                  AVVt1NroAutoridade[AVQtdTermos-1] = AV3NroRef;
                  // pmap089 runs on the same context and returns the authority's name and code;
                  // only the name is stored.
                  new pmap089(context ).execute( AV3NroRef, out  AV1NomAut, out  AV2AtdCod) ;
                  AVVt1NomTermo[AVQtdTermos-1] = AV1NomAut;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         // One-element buffers for cursor 0 in its SELECT column order, then the single buffer for
         // cursor 1.
         P08701_CatNroSeqC = new short[] {0} ;
         P08701_SatNroSeqS = new short[] {0} ;
         P08701_SatValSubc = new string[] {""} ;
         P08701_AtdNro = new int[] {0} ;
         P08701_CatNroRepC = new short[] {0} ;
         P08701_SatNroRepS = new short[] {0} ;
         P08702_DisTipEnti = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap087__default(),
            new Object[][] {
                new Object[] {
               P08701_CatNroSeqC, P08701_SatNroSeqS, P08701_SatValSubc, P08701_AtdNro, P08701_CatNroRepC, P08701_SatNroRepS
               }
               ,                new Object[] {
               P08702_DisTipEnti
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVAtdNro ;
      private short AVQtdTermos ;
      private string[] AVVt1NomTermo ;
      private int[] AVVt1NroAutoridade ;
      private string AV1NomAut ;
      private string AV2AtdCod ;
      private int AV3NroRef ;
      private string AV4DisTip ;
      private IDataStoreProvider pr_default ;
      private short[] P08701_CatNroSeqC ;
      private short[] P08701_SatNroSeqS ;
      private string[] P08701_SatValSubc ;
      private int[] P08701_AtdNro ;
      private short[] P08701_CatNroRepC ;
      private short[] P08701_SatNroRepS ;
      private string[] P08702_DisTipEnti ;
   }

   public class pmap087__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP08701 ;
            prmP08701 = new Object[] {
            new Object[] {"AtdNro",GXType.Int32,8,0}
            } ;
            Object[] prmP08702 ;
            prmP08702 = new Object[] {
            new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
            new Object[] {"SatNroSeqS",GXType.Int16,4,0}
            } ;
            // Cursor 1 fixes the material type to 'AUT', so only authority dictionary entries
            // count; entries with the same sequences under another material type are not
            // considered.
            def= new CursorDef[] {
                new CursorDef("P08701", "SELECT CatNroSeqC, SatNroSeqS, SatValSubc, AtdNro, CatNroRepC, SatNroRepS FROM MAT015 WHERE AtdNro = :AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP08701,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P08702", "SELECT DisTipEnti FROM MAT002 WHERE DicTipMate = 'AUT' and DicNroSequ = :CatNroSeqC and DisNroSequ = :SatNroSeqS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP08702,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order follows the SELECT: CatNroSeqC, SatNroSeqS and SatValSubc, then
               // AtdNro and the two repetitions. This matches the arrays registered in initialize.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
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
               // Cursor 1 receives the current cursor 0 row's field sequence and subfield
               // sequence, in that order.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
