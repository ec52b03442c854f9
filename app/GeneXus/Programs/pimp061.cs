/*
 * Decides whether an imported reader record differs from the row stored in Emt011 under the same
 * UsbCod, and returns the verdict in the last out parameter. execute copies the 27 ref arguments
 * into AV fields. initialize builds the one-element buffers and the data-store provider, and
 * executePrivate runs cursor P06112, whose row pimp061__default binds and unpacks into those
 * buffers for comparison with the arguments. The ref arguments come back as they went in, because
 * nothing between the copy in and the copy out assigns them. initialize must run before
 * executePrivate, since the provider it creates is what executePrivate queries.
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
   /// Tells the reader import whether a reader line must be written: IndMudou is "S" when the reader
   /// does not exist yet or when any of the imported fields (name, birth date, sex, address, district,
   /// city, postcode, state, phones, validity, notes, reader type, class, e-mail, country, mobile,
   /// unit, identity, issuer, CPF, PIS, workplace and section) differs from the stored reader, "N"
   /// when the stored reader already has them all.
   /// </summary>
   public class pimp061 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain = true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pimp061( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain = false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pimp061( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The inputs are copied into fields, checked, then copied back, and aP27_IndMudou returns
      /// "S" or "N". Example: UsbCod "000123" with no row in Emt011 gives "S"; a row that matches
      /// on every compared field gives "N".
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_UsbNom ,
                           ref DateTime aP2_UsbDatNasc ,
                           ref string aP3_UsbIndSexo ,
                           ref string aP4_UsbDesEnde ,
                           ref string aP5_UsbNomBair ,
                           ref string aP6_UsbNomCida ,
                           ref string aP7_UsbNroCep ,
                           ref string aP8_UsbDesUF ,
                           ref string aP9_UsbNroFone ,
                           ref string aP10_UsbDesLoca ,
                           ref string aP11_UsbNroFonT ,
                           ref string aP12_UsbNroRama ,
                           ref DateTime aP13_UsbDatVali ,
                           ref string aP14_UsbDesObse ,
                           ref string aP15_TiuCod ,
                           ref string aP16_UsbTurma ,
                           ref string aP17_UsbEndElet ,
                           ref string aP18_UsbNomPais ,
                           ref string aP19_UsbNroCelu ,
                           ref short aP20_UndCod ,
                           ref string aP21_UsbNroIden ,
                           ref string aP22_UsbDscOrga ,
                           ref long aP23_UsbNroCPF ,
                           ref string aP24_UsbNroPIS ,
                           ref int aP25_LtrNro ,
                           ref short aP26_SltNro ,
                           out string aP27_IndMudou )
      {
         // Each argument is copied into its AV field because executePrivate reads the fields, not
         // the parameters.
         this.AV8UsbCod = aP0_UsbCod;
         this.AV10UsbNom = aP1_UsbNom;
         this.AV22UsbDatNasc = aP2_UsbDatNasc;
         this.AV16UsbIndSexo = aP3_UsbIndSexo;
         this.AV11UsbDesEnde = aP4_UsbDesEnde;
         this.AV12UsbNomBair = aP5_UsbNomBair;
         this.AV13UsbNomCida = aP6_UsbNomCida;
         this.AV14UsbNroCep = aP7_UsbNroCep;
         this.AV77UsbDesUF = aP8_UsbDesUF;
         this.AV15UsbNroFone = aP9_UsbNroFone;
         this.AV25UsbDesLoca = aP10_UsbDesLoca;
         this.AV31UsbNroFonT = aP11_UsbNroFonT;
         this.AV78UsbNroRama = aP12_UsbNroRama;
         this.AV79UsbDatVali = aP13_UsbDatVali;
         this.AV80UsbDesObse = aP14_UsbDesObse;
         this.AV81TiuCod = aP15_TiuCod;
         this.AV84UsbTurma = aP16_UsbTurma;
         this.AV86UsbEndElet = aP17_UsbEndElet;
         this.AV87UsbNomPais = aP18_UsbNomPais;
         this.AV88UsbNroCelu = aP19_UsbNroCelu;
         this.AV89UndCod = aP20_UndCod;
         this.AV90UsbNroIden = aP21_UsbNroIden;
         this.AV91UsbDscOrga = aP22_UsbDscOrga;
         this.AV92UsbNroCPF = aP23_UsbNroCPF;
         this.AV93UsbNroPIS = aP24_UsbNroPIS;
         this.AV94LtrNro = aP25_LtrNro;
         this.AV95SltNro = aP26_SltNro;
         // Cleared so no value from an earlier call on the same instance survives; executePrivate
         // sets it on every run anyway.
         this.AV9IndMudou = "" ;
         // initialize must come first: it creates pr_default and the result buffers that
         // executePrivate reads.
         initialize();
         executePrivate();
         // Each ref argument gets back its own field, which executePrivate never changes, so
         // callers see their values as passed.
         aP0_UsbCod=this.AV8UsbCod;
         aP1_UsbNom=this.AV10UsbNom;
         aP2_UsbDatNasc=this.AV22UsbDatNasc;
         aP3_UsbIndSexo=this.AV16UsbIndSexo;
         aP4_UsbDesEnde=this.AV11UsbDesEnde;
         aP5_UsbNomBair=this.AV12UsbNomBair;
         aP6_UsbNomCida=this.AV13UsbNomCida;
         aP7_UsbNroCep=this.AV14UsbNroCep;
         aP8_UsbDesUF=this.AV77UsbDesUF;
         aP9_UsbNroFone=this.AV15UsbNroFone;
         aP10_UsbDesLoca=this.AV25UsbDesLoca;
         aP11_UsbNroFonT=this.AV31UsbNroFonT;
         aP12_UsbNroRama=this.AV78UsbNroRama;
         aP13_UsbDatVali=this.AV79UsbDatVali;
         aP14_UsbDesObse=this.AV80UsbDesObse;
         aP15_TiuCod=this.AV81TiuCod;
         aP16_UsbTurma=this.AV84UsbTurma;
         aP17_UsbEndElet=this.AV86UsbEndElet;
         aP18_UsbNomPais=this.AV87UsbNomPais;
         aP19_UsbNroCelu=this.AV88UsbNroCelu;
         aP20_UndCod=this.AV89UndCod;
         aP21_UsbNroIden=this.AV90UsbNroIden;
         aP22_UsbDscOrga=this.AV91UsbDscOrga;
         aP23_UsbNroCPF=this.AV92UsbNroCPF;
         aP24_UsbNroPIS=this.AV93UsbNroPIS;
         aP25_LtrNro=this.AV94LtrNro;
         aP26_SltNro=this.AV95SltNro;
         aP27_IndMudou=this.AV9IndMudou;
      }

      /// <summary>
      /// Starts from "S", which stands when the cursor finds no row. On a row it resets to "N", and
      /// any differing field flips it back, so one difference is enough. Example: a row equal in
      /// every field but UsbNroFone ("3333" against "3334") ends as "S", while " Ana " against
      /// "Ana" alone would end as "N".
      /// </summary>
      void executePrivate( )
      {
         // The reader is written when it does not exist yet or when any imported field differs from
         // the stored one (texts compared without the blanks around them).
         AV9IndMudou = "S";
         /* Using cursor P06112 */
         pr_default.execute(0, new Object[] {AV8UsbCod});
         // Status 101 means the cursor returned no row, so for an unknown UsbCod the body never
         // runs and the result stays "S". The break at the end leaves after the first row, so only
         // one row is ever compared.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A row exists, so the reader counts as unchanged until a check below finds a
            // difference. No check sets "N" again, so the order of the checks does not affect the
            // result.
            AV9IndMudou = "N";
               // Text fields are trimmed on both sides before StrCmp, so blanks around a value are
               // not a change; any non-zero StrCmp result marks a difference.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV10UsbNom), StringUtil.Trim( P06112_UsbNom[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               // Dates are compared as whole DateTime values with !=, without trimming or
               // reformatting, so any difference from the stored value counts as a change.
               if ( AV22UsbDatNasc != P06112_UsbDatNasc[0] )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV16UsbIndSexo), StringUtil.Trim( P06112_UsbIndSexo[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV11UsbDesEnde), StringUtil.Trim( P06112_UsbDesEnde[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV12UsbNomBair), StringUtil.Trim( P06112_UsbNomBair[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV13UsbNomCida), StringUtil.Trim( P06112_UsbNomCida[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV14UsbNroCep), StringUtil.Trim( P06112_UsbNroCep[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV77UsbDesUF), StringUtil.Trim( P06112_UsbDesUF[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV15UsbNroFone), StringUtil.Trim( P06112_UsbNroFone[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV25UsbDesLoca), StringUtil.Trim( P06112_UsbDesLoca[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV31UsbNroFonT), StringUtil.Trim( P06112_UsbNroFonT[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV78UsbNroRama), StringUtil.Trim( P06112_UsbNroRama[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               // The validity date is compared in the same exact way as the birth date.
               if ( AV79UsbDatVali != P06112_UsbDatVali[0] )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV80UsbDesObse), StringUtil.Trim( P06112_UsbDesObse[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV81TiuCod), StringUtil.Trim( P06112_TiuCod[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV84UsbTurma), StringUtil.Trim( P06112_UsbTurma[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV86UsbEndElet), StringUtil.Trim( P06112_UsbEndElet[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV87UsbNomPais), StringUtil.Trim( P06112_UsbNomPais[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV88UsbNroCelu), StringUtil.Trim( P06112_UsbNroCelu[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               // The unit code argument is compared with the stored SetCod column, read from
               // column 21 of the SELECT into P06112_SetCod.
               if ( AV89UndCod != P06112_SetCod[0] )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV90UsbNroIden), StringUtil.Trim( P06112_UsbNroIden[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV91UsbDscOrga), StringUtil.Trim( P06112_UsbDscOrga[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               // The CPF is held as a long and compared numerically, so leading zeros are not part
               // of the value.
               if ( AV92UsbNroCPF != P06112_UsbNroCPF[0] )
               {
                  AV9IndMudou = "S";
               }
               if ( StringUtil.StrCmp(StringUtil.Trim( AV93UsbNroPIS), StringUtil.Trim( P06112_UsbNroPIS[0])) != 0 )
               {
                  AV9IndMudou = "S";
               }
               // LtrNro and SltNro also take part, compared as plain numbers; a different value in
               // either marks the reader as changed.
               if ( AV94LtrNro != P06112_LtrNro[0] )
               {
                  AV9IndMudou = "S";
               }
               if ( AV95SltNro != P06112_SltNro[0] )
               {
                  AV9IndMudou = "S";
               }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 0 is closed whether or not a row was found; cleanup then ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context (IsMain), then
      /// calls exitApplication.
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

      /// <summary>
      /// Creates the one-element arrays that serve as row buffers: the provider hands them to
      /// pimp061__default.getResults, which writes each column into element 0. Their empty and
      /// DateTime.MinValue starting values are read only after a row has arrived, and by then they
      /// have been overwritten.
      /// </summary>
      public override void initialize( )
      {
         P06112_UsbNom = new string[] {""} ;
         P06112_UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P06112_UsbIndSexo = new string[] {""} ;
         P06112_UsbDesEnde = new string[] {""} ;
         P06112_UsbNomBair = new string[] {""} ;
         P06112_UsbNomCida = new string[] {""} ;
         P06112_UsbNroCep = new string[] {""} ;
         P06112_UsbDesUF = new string[] {""} ;
         P06112_UsbNroFone = new string[] {""} ;
         P06112_UsbDesLoca = new string[] {""} ;
         P06112_UsbNroFonT = new string[] {""} ;
         P06112_UsbNroRama = new string[] {""} ;
         P06112_UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P06112_UsbDesObse = new string[] {""} ;
         P06112_TiuCod = new string[] {""} ;
         P06112_UsbTurma = new string[] {""} ;
         P06112_UsbEndElet = new string[] {""} ;
         P06112_UsbNomPais = new string[] {""} ;
         P06112_UsbNroCelu = new string[] {""} ;
         P06112_SetCod = new short[] {0} ;
         P06112_UsbNroIden = new string[] {""} ;
         P06112_UsbDscOrga = new string[] {""} ;
         P06112_UsbNroCPF = new long[] {0} ;
         P06112_UsbNroPIS = new string[] {""} ;
         P06112_LtrNro = new int[] {0} ;
         P06112_SltNro = new short[] {0} ;
         P06112_UsbCod = new string[] {""} ;
         // The buffer order here must match the buf indexes in getResults, with P06112_UsbCod
         // first at buf[0] and P06112_SltNro last at buf[26]. Swapping two entries would put
         // columns into the wrong fields or fail the casts there.
         pr_default = new DataStoreProvider(context, new pimp061__default(),
            new Object[][] {
               new Object[] {
               P06112_UsbCod, P06112_UsbNom, P06112_UsbDatNasc, P06112_UsbIndSexo, P06112_UsbDesEnde, P06112_UsbNomBair, P06112_UsbNomCida, P06112_UsbNroCep, P06112_UsbDesUF, P06112_UsbNroFone, P06112_UsbDesLoca, P06112_UsbNroFonT, P06112_UsbNroRama, P06112_UsbDatVali, P06112_UsbDesObse, P06112_TiuCod, P06112_UsbTurma, P06112_UsbEndElet, P06112_UsbNomPais, P06112_UsbNroCelu, P06112_SetCod, P06112_UsbNroIden, P06112_UsbDscOrga, P06112_UsbNroCPF, P06112_UsbNroPIS, P06112_LtrNro, P06112_SltNro
               }
            }
         );
         // Resets the context error code before the query runs.
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV10UsbNom ;
      private DateTime AV22UsbDatNasc ;
      private string AV16UsbIndSexo ;
      private string AV11UsbDesEnde ;
      private string AV12UsbNomBair ;
      private string AV13UsbNomCida ;
      private string AV14UsbNroCep ;
      private string AV77UsbDesUF ;
      private string AV15UsbNroFone ;
      private string AV25UsbDesLoca ;
      private string AV31UsbNroFonT ;
      private string AV78UsbNroRama ;
      private DateTime AV79UsbDatVali ;
      private string AV80UsbDesObse ;
      private string AV81TiuCod ;
      private string AV84UsbTurma ;
      private string AV86UsbEndElet ;
      private string AV87UsbNomPais ;
      private string AV88UsbNroCelu ;
      private short AV89UndCod ;
      private string AV90UsbNroIden ;
      private string AV91UsbDscOrga ;
      private long AV92UsbNroCPF ;
      private string AV93UsbNroPIS ;
      private int AV94LtrNro ;
      private short AV95SltNro ;
      private string AV9IndMudou ;
      private string aP0_UsbCod ;
      private string aP1_UsbNom ;
      private DateTime aP2_UsbDatNasc ;
      private string aP3_UsbIndSexo ;
      private string aP4_UsbDesEnde ;
      private string aP5_UsbNomBair ;
      private string aP6_UsbNomCida ;
      private string aP7_UsbNroCep ;
      private string aP8_UsbDesUF ;
      private string aP9_UsbNroFone ;
      private string aP10_UsbDesLoca ;
      private string aP11_UsbNroFonT ;
      private string aP12_UsbNroRama ;
      private DateTime aP13_UsbDatVali ;
      private string aP14_UsbDesObse ;
      private string aP15_TiuCod ;
      private string aP16_UsbTurma ;
      private string aP17_UsbEndElet ;
      private string aP18_UsbNomPais ;
      private string aP19_UsbNroCelu ;
      private short aP20_UndCod ;
      private string aP21_UsbNroIden ;
      private string aP22_UsbDscOrga ;
      private long aP23_UsbNroCPF ;
      private string aP24_UsbNroPIS ;
      private int aP25_LtrNro ;
      private short aP26_SltNro ;
      private string aP27_IndMudou ;
      /// <summary>
      /// Single-element buffers that getResults fills from the columns of cursor P06112, in SELECT
      /// order.
      /// </summary>
      private string[] P06112_UsbNom ;
      private DateTime[] P06112_UsbDatNasc ;
      private string[] P06112_UsbIndSexo ;
      private string[] P06112_UsbDesEnde ;
      private string[] P06112_UsbNomBair ;
      private string[] P06112_UsbNomCida ;
      private string[] P06112_UsbNroCep ;
      private string[] P06112_UsbDesUF ;
      private string[] P06112_UsbNroFone ;
      private string[] P06112_UsbDesLoca ;
      private string[] P06112_UsbNroFonT ;
      private string[] P06112_UsbNroRama ;
      private DateTime[] P06112_UsbDatVali ;
      private string[] P06112_UsbDesObse ;
      private string[] P06112_TiuCod ;
      private string[] P06112_UsbTurma ;
      private string[] P06112_UsbEndElet ;
      private string[] P06112_UsbNomPais ;
      private string[] P06112_UsbNroCelu ;
      private short[] P06112_SetCod ;
      private string[] P06112_UsbNroIden ;
      private string[] P06112_UsbDscOrga ;
      private long[] P06112_UsbNroCPF ;
      private string[] P06112_UsbNroPIS ;
      private int[] P06112_LtrNro ;
      private short[] P06112_SltNro ;
      private string[] P06112_UsbCod ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors that pimp061__default defines against the Default data store.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL of cursor P06112, its one bound parameter and the mapping of its result columns
   /// into the caller's buffers.
   /// </summary>
   public class pimp061__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The index in the returned array is the cursor number: the ForEachCursor at 0 is the one
      /// that pr_default.execute(0, ...) runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Reads every imported column of Emt011 for one UsbCod, binding the key as a 14-character
      /// Char value.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06112;
            prmP06112 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.Char,14,0}
            };
            def = new CursorDef[] {
                new CursorDef("P06112", "SELECT UsbCod, UsbNom, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06112,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by position, so SELECT column n goes to buf[n-1].
      /// Texts are read as varchar, columns 3 and 14 as GX dates, SetCod and SltNro as short,
      /// UsbNroCPF as long and LtrNro as int.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((string[]) buf[6])[0] = rslt.getVarchar(7) ;
                  ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
                  ((string[]) buf[8])[0] = rslt.getVarchar(9) ;
                  ((string[]) buf[9])[0] = rslt.getVarchar(10) ;
                  ((string[]) buf[10])[0] = rslt.getVarchar(11) ;
                  ((string[]) buf[11])[0] = rslt.getVarchar(12) ;
                  ((string[]) buf[12])[0] = rslt.getVarchar(13) ;
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(14) ;
                  ((string[]) buf[14])[0] = rslt.getVarchar(15) ;
                  ((string[]) buf[15])[0] = rslt.getVarchar(16) ;
                  ((string[]) buf[16])[0] = rslt.getVarchar(17) ;
                  ((string[]) buf[17])[0] = rslt.getVarchar(18) ;
                  ((string[]) buf[18])[0] = rslt.getVarchar(19) ;
                  ((string[]) buf[19])[0] = rslt.getVarchar(20) ;
                  ((short[]) buf[20])[0] = rslt.getShort(21) ;
                  ((string[]) buf[21])[0] = rslt.getVarchar(22) ;
                  ((string[]) buf[22])[0] = rslt.getVarchar(23) ;
                  ((long[]) buf[23])[0] = rslt.getLong(24) ;
                  ((string[]) buf[24])[0] = rslt.getVarchar(25) ;
                  ((int[]) buf[25])[0] = rslt.getInt(26) ;
                  ((short[]) buf[26])[0] = rslt.getShort(27) ;
                  return;
         }
      }

      /// <summary>
      /// Binds the first object passed to execute, the UsbCod, as the single :AV8UsbCod parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
