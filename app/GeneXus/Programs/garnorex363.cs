/*
 * Selects document numbers that pass a chain of filters and returns them in the caller's array,
 * together with an error flag and message. execute copies its ref arguments into fields, calls
 * initialize and then executePrivate, and copies the fields back. executePrivate loads its
 * criteria through garnorex361 and garnorex362, then scans cursor P00ZZ2 one row at a time. Each
 * row must pass checks on type, indicator and situation, and on four date ranges; rows marked "R"
 * also need garnorex365's approval, and when search text is given every search term must match a
 * T0080 row through cursor P00ZZ3. Documents that pass are appended to AV45VetDoc; while
 * AV33TemErr is still "N", the result then goes to garnorex367 and garnorex306.
 * garnorex363__default holds the SQL and copies each fetched row into the single-element buffers
 * that initialize registers.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class garnorex363 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public garnorex363( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, and leaves IsMain false so that cleanup does not close
      /// connections the caller still uses.
      /// </summary>
      public garnorex363( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arrays are taken by reference, so the procedure fills the caller's own array objects.
      /// AV48QtdDoc starts at the caller's value and is not reset, so new hits are stored after any
      /// count the caller passed in.
      /// </summary>
      public void execute( string aP0_TiuCod ,
                           ref int[] aP1_VetDocNro ,
                           ref int[] aP2_VetNroFasciculo ,
                           ref short[] aP3_VetNroArtigo ,
                           ref int aP4_QtdDocRecuperado ,
                           ref string aP5_TemErro ,
                           ref string aP6_Gx_msg )
      {
         this.AV67TiuCod = aP0_TiuCod;
         this.AV45VetDoc = aP1_VetDocNro;
         this.AV47VetNro = aP2_VetNroFasciculo;
         this.AV46VetNro = aP3_VetNroArtigo;
         this.AV48QtdDoc = aP4_QtdDocRecuperado;
         this.AV33TemErr = aP5_TemErro;
         this.Gx_msg = aP6_Gx_msg;
         initialize();
         executePrivate();
         aP1_VetDocNro=this.AV45VetDoc;
         aP2_VetNroFasciculo=this.AV47VetNro;
         aP3_VetNroArtigo=this.AV46VetNro;
         aP4_QtdDocRecuperado=this.AV48QtdDoc;
         aP5_TemErro=this.AV33TemErr;
         aP6_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Runs the work on a fresh instance on a thread pool thread and returns at once, without
      /// waiting for that run to finish.
      /// </summary>
      public void executeSubmit( string aP0_TiuCod ,
                                 ref int[] aP1_VetDocNro ,
                                 ref int[] aP2_VetNroFasciculo ,
                                 ref short[] aP3_VetNroArtigo ,
                                 ref int aP4_QtdDocRecuperado ,
                                 ref string aP5_TemErro ,
                                 ref string aP6_Gx_msg )
      {
         garnorex363 objpabp363;
         objpabp363 = new garnorex363();
         objpabp363.AV67TiuCod = aP0_TiuCod;
         objpabp363.AV45VetDoc = aP1_VetDocNro;
         objpabp363.AV47VetNro = aP2_VetNroFasciculo;
         objpabp363.AV46VetNro = aP3_VetNroArtigo;
         objpabp363.AV48QtdDoc = aP4_QtdDocRecuperado;
         objpabp363.AV33TemErr = aP5_TemErro;
         objpabp363.Gx_msg = aP6_Gx_msg;
         objpabp363.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp363.executePrivateCatch ));
         aP1_VetDocNro=this.AV45VetDoc;
         aP2_VetNroFasciculo=this.AV47VetNro;
         aP3_VetNroArtigo=this.AV46VetNro;
         aP4_QtdDocRecuperado=this.AV48QtdDoc;
         aP5_TemErro=this.AV33TemErr;
         aP6_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// initialize must run first, because it creates pr_default and the buffers the cursors write
      /// into.
      /// </summary>
      private void executePrivate( )
      {
         // garnorex362 takes its first argument by ref, and a literal cannot be passed by ref, so
         // "D" goes through GXt_char1. The values it fills are the criteria used below: type,
         // text, four date ranges and the situation.
         new garnorex361(context ).execute(  "L", ref  AV18TxtFra) ;
         GXt_char1 = "D";
         new garnorex362(context ).execute( ref  GXt_char1, ref  AV18TxtFra, ref  AV36ParTip, ref  AV27ParDsc, ref  AV20DatAss, ref  AV19DatAss, ref  AV24DatEdi, ref  AV23DatEdi, ref  AV26DatPub, ref  AV25DatPub, ref  AV22DatAtu, ref  AV21DatAtu, ref  AV70IndSit) ;
         // Clears the first 9999 entries of both number arrays, so the caller's arrays must hold
         // at least 9999 elements or an index exception is thrown. AV45VetDoc is not cleared here.
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV46VetNro[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV47VetNro[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         // garnorex364 overwrites this flag through its out argument on each document that has
         // search text. The checks after the scan therefore see the last value it returned, or "N"
         // if it never ran.
         AV33TemErr = "N";
         /* Using cursor P00ZZ2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row's buffers, which getResults filled, into the working fields.
            A68DocNro = P00ZZ2_A68DocNro[0];
            A16TidIndR = P00ZZ2_A16TidIndR[0];
            n16TidIndR = P00ZZ2_n16TidIndR[0];
            A289CmdCod = P00ZZ2_A289CmdCod[0];
            A288CmdVal = P00ZZ2_A288CmdVal[0];
            n288CmdVal = P00ZZ2_n288CmdVal[0];
            A20TidCod = P00ZZ2_A20TidCod[0];
            n20TidCod = P00ZZ2_n20TidCod[0];
            A20TidCod = P00ZZ2_A20TidCod[0];
            n20TidCod = P00ZZ2_n20TidCod[0];
            A16TidIndR = P00ZZ2_A16TidIndR[0];
            n16TidIndR = P00ZZ2_n16TidIndR[0];
            // Returns, for this document, the type code, four dates, the indicator and a number.
            new garnorex357(context ).execute(  A68DocNro, out  AV30TipCod, out  AV38LglDat, out  AV40LglDat, out  AV41LglDat, out  AV39LglDat, out  AV42LglInd, out  AV43LglNro) ;
            // The document starts out rejected. Only the date check can set it to "S", and every
            // later stage can only turn it back to "N".
            AV49IndDoc = "N";
            // A blank parameter type accepts every document type.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV30TipCod), StringUtil.RTrim( AV36ParTip)) == 0 ) || ( StringUtil.StrCmp("", StringUtil.RTrim( StringUtil.RTrim( AV36ParTip))) == 0 ) )
            {
               // && binds tighter than ||, so three cases pass: indicator "V" with situation
               // "VIGOR", indicator "R" with "REVOG", or situation "AMBAS" with any indicator. For
               // example, indicator "R" with situation "VIGOR" fails.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV42LglInd), StringUtil.RTrim( "V")) == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV70IndSit), StringUtil.RTrim( "VIGOR")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV42LglInd), StringUtil.RTrim( "R")) == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV70IndSit), StringUtil.RTrim( "REVOG")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV70IndSit), StringUtil.RTrim( "AMBAS")) == 0 ) )
               {
                  // All eight bounds are inclusive, so a date equal to either end of its range
                  // passes. A single date outside its range rejects the document.
                  if ( ( AV38LglDat >= AV20DatAss ) && ( AV38LglDat <= AV19DatAss ) && ( AV40LglDat >= AV24DatEdi ) && ( AV40LglDat <= AV23DatEdi ) && ( AV41LglDat >= AV26DatPub ) && ( AV41LglDat <= AV25DatPub ) && ( AV39LglDat >= AV22DatAtu ) && ( AV39LglDat <= AV21DatAtu ) )
                  {
                     AV49IndDoc = "S";
                  }
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV49IndDoc), "S") == 0 )
            {
               // This extra check applies only to rows whose T0001 indicator is "R".
               if ( StringUtil.StrCmp(StringUtil.RTrim( A16TidIndR), "R") == 0 )
               {
                  // Any answer from garnorex365 other than "S", for this document's TidCod and the
                  // caller's AV67TiuCod, rejects the document.
                  new garnorex365(context ).execute(  A20TidCod,  AV67TiuCod, out  AV69RduInd) ;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV69RduInd), "S") != 0 )
                  {
                     AV49IndDoc = "N";
                  }
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV49IndDoc), "S") == 0 )
            {
               // Blank text skips the term check entirely, so the document keeps its "S".
               if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( AV27ParDsc), "") != 0 )
               {
                  // The text is parsed again for every document because garnorex108 takes it by ref.
                  AV51ValExp =  AV27ParDsc;
                  GX_I = 1;
                  while ( GX_I <= 150 )
                  {
                     AV53TabPal[GX_I-1] = "";
                     GX_I = (int)(GX_I+1);
                  }
                  new garnorex108(context ).execute( ref  AV51ValExp, ref  AV53TabPal, ref  AV54TabTer, ref  AV58QtdTer) ;
                  // In mode "G", garnorex364 returns AV57QtdPal word entries. For each entry,
                  // AV56VetNro holds the term it belongs to and AV55VetIdP holds an id string.
                  AV59TipCon = "G";
                  new garnorex364(context ).execute(  AV58QtdTer,  AV53TabPal,  AV54TabTer,  AV59TipCon, out  AV33TemErr, out  Gx_msg, out  AV57QtdPal, out  AV56VetNro, out  AV55VetIdP) ;
                  AV61NroFas = 0;
                  AV60NroFas = 0;
                  AV62iTermo = (int)(1);
                  // Every term must find at least one stored word, so one term without a match
                  // rejects the whole document. With zero terms the loop does not run and the
                  // document stays accepted.
                  while ( AV62iTermo <= AV58QtdTer )
                  {
                     AV63Encont = "N";
                     AV64IndPal = 1;
                     while ( AV64IndPal <= AV57QtdPal )
                     {
                        // Only word entries that garnorex364 tied to the current term are looked up.
                        if ( AV56VetNro[AV64IndPal-1] == AV62iTermo )
                        {
                           // The first character of the id string is the word type, and the seven
                           // characters after it are parsed as the word number. For example,
                           // "P0000123" gives type "P" and number 123.
                           AV65PlrTip = StringUtil.Substring( AV55VetIdP[AV64IndPal-1], 1, 1);
                           AV66PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV55VetIdP[AV64IndPal-1], 2, 7), "."));
                           /* Using cursor P00ZZ3 */
                           pr_default.execute(1, new Object[] {A68DocNro, AV65PlrTip, AV66PlrNro});
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A264PlrNro = P00ZZ3_A264PlrNro[0];
                              A263PlrTip = P00ZZ3_A263PlrTip[0];
                              A417MtdNro = P00ZZ3_A417MtdNro[0];
                              A416MtdNro = P00ZZ3_A416MtdNro[0];
                              AV63Encont = "S";
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              if (true) break;
                           }
                           pr_default.close(1);
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV63Encont), "S") == 0 )
                           {
                              // Setting the index to the last entry lets the increment below end
                              // the word loop once a match is found.
                              AV64IndPal = AV57QtdPal;
                           }
                        }
                        AV64IndPal = (int)(AV64IndPal+1);
                     }
                     // If no entry matched this term, the document is rejected. The term index is
                     // moved to the last term so that the increment below ends the term loop.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV63Encont), "N") == 0 )
                     {
                        AV49IndDoc = "N";
                        AV62iTermo = AV58QtdTer;
                     }
                     AV62iTermo = (int)(AV62iTermo+1);
                  }
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV49IndDoc), "S") == 0 )
            {
               // The count is raised first, so hit n is stored at index n-1. Hits beyond the
               // array length are not stored.
               if ( AV48QtdDoc < AV45VetDoc.Length )
               {
                  AV48QtdDoc = (int)(AV48QtdDoc+1);
                  AV45VetDoc[AV48QtdDoc-1] = A68DocNro;
               }
            }
            // Moves to the next P00ZZ2 row. getStatus returns 101 when no rows are left.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV33TemErr), "N") == 0 )
         {
            AV59TipCon = "G";
            // Count and arrays are passed by ref, so garnorex367 may change both the hits and
            // their count.
            new garnorex367(context ).execute( ref  AV59TipCon, ref  AV27ParDsc, ref  AV48QtdDoc, ref  AV45VetDoc, ref  AV47VetNro, ref  AV46VetNro) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV33TemErr), "N") == 0 )
         {
            AV68ParTip = "M";
            // Runs after garnorex367 with type "M", on the count and arrays as garnorex367 left
            // them.
            new garnorex306(context ).execute(  AV68ParTip,  AV48QtdDoc, ref  AV45VetDoc, ref  AV47VetNro, ref  AV46VetNro) ;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, that is, when this instance created its
      /// own context.
      /// </summary>
      protected void cleanup( )
      {
         this.AV45VetDoc = AV45VetDoc;
         this.AV47VetNro = AV47VetNro;
         this.AV46VetNro = AV46VetNro;
         this.AV48QtdDoc = AV48QtdDoc;
         this.AV33TemErr = AV33TemErr;
         this.Gx_msg = Gx_msg;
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

      /// <summary>
      /// Resets every field and allocates the work arrays of 150 and 20000 elements. The buffer
      /// lists given to DataStoreProvider must keep cursor order (P00ZZ2, then P00ZZ3) and column
      /// order, since getResults writes to them by position.
      /// </summary>
      public override void initialize( )
      {
         AV18TxtFra = "";
         GXt_char1 = "";
         AV36ParTip = "";
         AV27ParDsc = "";
         AV20DatAss = DateTime.MinValue;
         AV19DatAss = DateTime.MinValue;
         AV24DatEdi = DateTime.MinValue;
         AV23DatEdi = DateTime.MinValue;
         AV26DatPub = DateTime.MinValue;
         AV25DatPub = DateTime.MinValue;
         AV22DatAtu = DateTime.MinValue;
         AV21DatAtu = DateTime.MinValue;
         AV70IndSit = "";
         GX_I = 0;
         scmdbuf = "";
         P00ZZ2_A68DocNro = new int[1] ;
         P00ZZ2_A16TidIndR = new string[] {""} ;
         P00ZZ2_n16TidIndR = new bool[] {false} ;
         P00ZZ2_A289CmdCod = new string[] {""} ;
         P00ZZ2_A288CmdVal = new string[] {""} ;
         P00ZZ2_n288CmdVal = new bool[] {false} ;
         P00ZZ2_A20TidCod = new string[] {""} ;
         P00ZZ2_n20TidCod = new bool[] {false} ;
         A68DocNro = 0;
         A16TidIndR = "";
         n16TidIndR = false;
         A289CmdCod = "";
         A288CmdVal = "";
         n288CmdVal = false;
         A20TidCod = "";
         n20TidCod = false;
         AV30TipCod = "";
         AV38LglDat = DateTime.MinValue;
         AV40LglDat = DateTime.MinValue;
         AV41LglDat = DateTime.MinValue;
         AV39LglDat = DateTime.MinValue;
         AV42LglInd = "";
         AV43LglNro = 0;
         AV49IndDoc = "";
         AV69RduInd = "";
         AV51ValExp = "";
         AV53TabPal = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV53TabPal[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV54TabTer = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV54TabTer[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV58QtdTer = 0;
         AV59TipCon = "";
         AV57QtdPal = 0;
         AV56VetNro = new int[20000] ;
         AV55VetIdP = new string[20000] ;
         GX_I = 1;
         while ( GX_I <= 20000 )
         {
            AV55VetIdP[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV61NroFas = 0;
         AV60NroFas = 0;
         AV62iTermo = 0;
         AV63Encont = "";
         AV64IndPal = 0;
         AV65PlrTip = "";
         AV66PlrNro = 0;
         P00ZZ3_A68DocNro = new int[1] ;
         P00ZZ3_A264PlrNro = new int[1] ;
         P00ZZ3_A263PlrTip = new string[] {""} ;
         P00ZZ3_A417MtdNro = new short[1] ;
         P00ZZ3_A416MtdNro = new int[1] ;
         A264PlrNro = 0;
         A263PlrTip = "";
         A417MtdNro = 0;
         A416MtdNro = 0;
         AV68ParTip = "";
         pr_default = new DataStoreProvider(context, new garnorex363__default(),
            new Object[][] {
                new Object[] {
               P00ZZ2_A68DocNro, P00ZZ2_A16TidIndR, P00ZZ2_n16TidIndR, P00ZZ2_A289CmdCod, P00ZZ2_A288CmdVal, P00ZZ2_n288CmdVal, P00ZZ2_A20TidCod, P00ZZ2_n20TidCod
               }
               , new Object[] {
               P00ZZ3_A68DocNro, P00ZZ3_A264PlrNro, P00ZZ3_A263PlrTip, P00ZZ3_A417MtdNro, P00ZZ3_A416MtdNro
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Caller's result array. Its Length limits how many hits are stored.
      /// </summary>
      private int[] AV45VetDoc ;
      private int[] AV47VetNro ;
      private short[] AV46VetNro ;
      private short A417MtdNro ;
      private int AV48QtdDoc ;
      private int GX_I ;
      private int A68DocNro ;
      private int AV43LglNro ;
      private int AV57QtdPal ;
      private short AV58QtdTer ;
      private int[] AV56VetNro ;
      private int AV61NroFas ;
      private int AV60NroFas ;
      private int AV62iTermo ;
      private int AV64IndPal ;
      private int AV66PlrNro ;
      private int A264PlrNro ;
      private int A416MtdNro ;
      private string AV67TiuCod ;
      private string AV33TemErr ;
      private string Gx_msg ;
      private string AV18TxtFra ;
      private string GXt_char1 ;
      private string AV36ParTip ;
      private string AV27ParDsc ;
      private string AV70IndSit ;
      private string scmdbuf ;
      private string A16TidIndR ;
      private string A289CmdCod ;
      private string A288CmdVal ;
      private string A20TidCod ;
      private string AV30TipCod ;
      private string AV42LglInd ;
      private string AV49IndDoc ;
      private string AV69RduInd ;
      private string AV51ValExp ;
      private string[] AV53TabPal ;
      private string[] AV54TabTer ;
      private string AV59TipCon ;
      private string[] AV55VetIdP ;
      private string AV63Encont ;
      private string AV65PlrTip ;
      private string A263PlrTip ;
      private string AV68ParTip ;
      private DateTime AV20DatAss ;
      private DateTime AV19DatAss ;
      private DateTime AV24DatEdi ;
      private DateTime AV23DatEdi ;
      private DateTime AV26DatPub ;
      private DateTime AV25DatPub ;
      private DateTime AV22DatAtu ;
      private DateTime AV21DatAtu ;
      private DateTime AV38LglDat ;
      private DateTime AV40LglDat ;
      private DateTime AV41LglDat ;
      private DateTime AV39LglDat ;
      /// <summary>
      /// These flags are true when the matching column was NULL in the fetched row.
      /// </summary>
      private bool n16TidIndR ;
      private bool n288CmdVal ;
      private bool n20TidCod ;
      private IGxDataStore dsDefault ;
      private int[] aP1_VetDocNro ;
      private int[] aP2_VetNroFasciculo ;
      private short[] aP3_VetNroArtigo ;
      private int aP4_QtdDocRecuperado ;
      private string aP5_TemErro ;
      private string aP6_Gx_msg ;
      private IDataReader P00ZZ2;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Single-element buffers that getResults overwrites for each fetched P00ZZ2 row.
      /// </summary>
      private int[] P00ZZ2_A68DocNro ;
      private string[] P00ZZ2_A16TidIndR ;
      private bool[] P00ZZ2_n16TidIndR ;
      private string[] P00ZZ2_A289CmdCod ;
      private string[] P00ZZ2_A288CmdVal ;
      private bool[] P00ZZ2_n288CmdVal ;
      private string[] P00ZZ2_A20TidCod ;
      private bool[] P00ZZ2_n20TidCod ;
      private IDataReader P00ZZ3;
      private int[] P00ZZ3_A68DocNro ;
      private int[] P00ZZ3_A264PlrNro ;
      private string[] P00ZZ3_A263PlrTip ;
      private short[] P00ZZ3_A417MtdNro ;
      private int[] P00ZZ3_A416MtdNro ;
   }

   /// <summary>
   /// Supplies the two cursor definitions and copies the values between the query rows and the
   /// procedure's buffers.
   /// </summary>
   public class garnorex363__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00ZZ2;
          prmP00ZZ2 = new Object[] {
          };
          Object[] prmP00ZZ3;
          prmP00ZZ3 = new Object[] {
          new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AV65PlrTip",SqlDbType.Char,1,0} ,
          new Object[] {"@AV66PlrNro",SqlDbType.Int,7,0}
          };
          // P00ZZ2 takes no parameters. Its WHERE test on a T3 column drops every row whose T0001
          // join found nothing, because NULL <> 'N' is not true in SQL. P00ZZ3 looks for rows with
          // the given document, word type and number and with both MtdNro columns equal to zero.
          def = new CursorDef[] {
              new CursorDef("P00ZZ2", "SELECT T1.[DocNro], T3.[TidIndRecu], T1.[CmdCodSist], T1.[CmdValComp], T2.[TidCod] FROM (([T0044] T1 WITH (NOLOCK) INNER JOIN [T0008] T2 WITH (NOLOCK) ON T2.[DocNro] = T1.[DocNro]) LEFT JOIN [T0001] T3 WITH (NOLOCK) ON T3.[TidCod] = T2.[TidCod]) WHERE (T3.[TidIndRecu] <> 'N') AND (T1.[CmdCodSist] = 'LEGISL') ORDER BY T1.[DocNro], T1.[CmdCodSist] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZZ2,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ZZ3", "SELECT [DocNro], [PlrNro], [PlrTip], [MtdNroArti], [MtdNroItem] FROM [T0080] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [MtdNroItem] = 0 and [MtdNroArti] = 0 and [PlrTip] = @AV65PlrTip and [PlrNro] = @AV66PlrNro ORDER BY [DocNro], [MtdNroItem], [MtdNroArti], [PlrTip], [PlrNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZZ3,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Column ordinals are 1-based. The string lengths (1, 6, 150, 3) and the buf positions must
    /// match the select list and the order of buffers set up in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Nullable columns 2, 4 and 5 each get a wasNull flag next to their value.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 6);
                ((string[]) buf[4])[0] = rslt.getString(4, 150);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 3);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
       }
    }

    /// <summary>
    /// Only cursor 1 takes parameters, in the order DocNro, PlrTip, PlrNro. This is the order of
    /// both prmP00ZZ3 and the Object array that executePrivate passes.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
