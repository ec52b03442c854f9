namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Utils;
   using System.Web;
   public partial class tpet019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      #region Event handling

      /// <summary>
      /// Tells the client which server handler each VALID_ event calls and which fields travel each
      /// way. Events with empty lists send and receive no fields.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls whose strings join into one descriptor. The first
         // call opens it with the handler name and input list, and the second adds the output list
         // and the closing brace. Both halves must stay paired and in this order. The handler name
         // must match a method of this class.
         setEventMetadata("VALID_ASSNRO","{handler:'Valid_Assnro',iparms:[]");
         setEventMetadata("VALID_ASSNRO",",oparms:[]}");
         setEventMetadata("VALID_AEXNROEXER","{handler:'Valid_Aexnroexer',iparms:[]");
         setEventMetadata("VALID_AEXNROEXER",",oparms:[]}");
         setEventMetadata("VALID_ASFNROSEQU","{handler:'Valid_Asfnrosequ',iparms:[]");
         setEventMetadata("VALID_ASFNROSEQU",",oparms:[]}");
         // Only this validation carries parameters. It fires on the ASFTIPFASC control and reads
         // the four key fields (ASSNRO, AEXNROEXER, ASFNROSEQU, ASFTIPFASC), the mode and PERNRO.
         // Each av name must match a field of this class and each fld a control id, or the value
         // is not carried.
         setEventMetadata("VALID_ASFTIPFASC","{handler:'Valid_Asftipfasc',iparms:[{av:'A207AssNro',fld:'ASSNRO',pic:'ZZZZ9'},{av:'A208AexNroExer',fld:'AEXNROEXER',pic:''},{av:'A270AsfNroSequ',fld:'ASFNROSEQU',pic:'ZZ9'},{av:'A271AsfTipFasc',fld:'ASFTIPFASC',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'}]");
         // The reply holds the whole record, the periodical and term fields, every Z copy, and the
         // Enabled state of the GET, DELETE, ENTER and CHECK buttons. Gx_mode is both an input and
         // an output, so the client takes whatever mode the handler leaves. Pictures bound what is
         // shown: ZZ9 holds at most 999 and ZZZZ9 at most 99999, with leading zeros blanked, and
         // '@!' shows text in upper case. With ZZZZ,ZZ9.99, an AEXVALTOTA of 1234.5 shows as
         // 1,234.50.
         setEventMetadata("VALID_ASFTIPFASC",",oparms:[{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A794PerDesAbre',fld:'PERDESABRE',pic:''},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A804PerNroIssn',fld:'PERNROISSN',pic:''},{av:'A210AexDatInic',fld:'AEXDATINIC',pic:''},{av:'A209AexDatFimR',fld:'AEXDATFIMR',pic:''},{av:'A373AssDatInic',fld:'ASSDATINIC',pic:''},{av:'A343AexQtdParc',fld:'AEXQTDPARC',pic:'ZZ9'},{av:'A344AexValTota',fld:'AEXVALTOTA',pic:'ZZZZ,ZZ9.99'},{av:'A375AssIndCanc',fld:'ASSINDCANC',pic:'@!'},{av:'A342AexQtdMese',fld:'AEXQTDMESE',pic:'ZZ9'},{av:'A272AsfDatPrev',fld:'ASFDATPREV',pic:''},{av:'A273AsfDatEfet',fld:'ASFDATEFET',pic:''},{av:'A356AsfNroEdic',fld:'ASFNROEDIC',pic:'ZZZZ9'},{av:'A358AsfNroVolu',fld:'ASFNROVOLU',pic:''},{av:'A355AsfNroAno',fld:'ASFNROANO',pic:'ZZZ9'},{av:'A352AsfDesPeri',fld:'ASFDESPERI',pic:''},{av:'A351AsfDatDesc',fld:'ASFDATDESC',pic:''},{av:'A349AsfCampo1L',fld:'ASFCAMPO1L',pic:''},{av:'A350AsfCampo2L',fld:'ASFCAMPO2L',pic:''},{av:'A354AsfIndFasc',fld:'ASFINDFASC',pic:'@!'},{av:'A353AsfIndAuse',fld:'ASFINDAUSE',pic:'@!'},{av:'A274AsfNroDocu',fld:'ASFNRODOCU',pic:'ZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z207AssNro'},{av:'Z208AexNroExer'},{av:'Z270AsfNroSequ'},{av:'Z271AsfTipFasc'},{av:'Z9PerNro'},{av:'Z794PerDesAbre'},{av:'Z795PerDesLong'},{av:'Z804PerNroIssn'},{av:'Z210AexDatInic'},{av:'Z209AexDatFimR'},{av:'Z373AssDatInic'},{av:'Z343AexQtdParc'},{av:'Z344AexValTota'},{av:'Z375AssIndCanc'},{av:'Z342AexQtdMese'},{av:'Z272AsfDatPrev'},{av:'Z273AsfDatEfet'},{av:'Z356AsfNroEdic'},{av:'Z358AsfNroVolu'},{av:'Z355AsfNroAno'},{av:'Z352AsfDesPeri'},{av:'Z351AsfDatDesc'},{av:'Z349AsfCampo1L'},{av:'Z350AsfCampo2L'},{av:'Z354AsfIndFasc'},{av:'Z353AsfIndAuse'},{av:'Z274AsfNroDocu'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
         setEventMetadata("VALID_ASFDATPREV","{handler:'Valid_Asfdatprev',iparms:[]");
         setEventMetadata("VALID_ASFDATPREV",",oparms:[]}");
         setEventMetadata("VALID_ASFDATEFET","{handler:'Valid_Asfdatefet',iparms:[]");
         setEventMetadata("VALID_ASFDATEFET",",oparms:[]}");
         setEventMetadata("VALID_ASFDATDESC","{handler:'Valid_Asfdatdesc',iparms:[]");
         setEventMetadata("VALID_ASFDATDESC",",oparms:[]}");
         setEventMetadata("VALID_ASFINDFASC","{handler:'Valid_Asfindfasc',iparms:[]");
         setEventMetadata("VALID_ASFINDFASC",",oparms:[]}");
         setEventMetadata("VALID_ASFINDAUSE","{handler:'Valid_Asfindause',iparms:[]");
         setEventMetadata("VALID_ASFINDAUSE",",oparms:[]}");
      }

      #endregion

      #region Cleanup

      /// <summary>
      /// Sends pending output first, then releases the cursors listed in CloseOpenCursors, and
      /// finally the connections.
      /// </summary>
      public  override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections belong to the context and are closed only when IsMain is true; otherwise
         // they are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The numbers are positions, counted from zero, in the statement table given to pr_default
      /// in initialize. Position 1 is the T005D3 read, and 14, 15 and 16 are T005D16, T005D17 and
      /// T005D18. If that table is reordered and these calls are not, they close the wrong cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(16);
         pr_default.close(14);
         pr_default.close(15);
      }

      #endregion

      /// <summary>
      /// Gives every field a defined start value and builds pr_default. It must run before request
      /// handling touches these fields or the provider.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as "" and dates as DateTime.MinValue, so none is null when the form
         // is first drawn or compared.
         sPrefix = "";
         wcpOA208AexNroExer = "";
         wcpOA271AsfTipFasc = "";
         Z208AexNroExer = "";
         Z271AsfTipFasc = "";
         Z272AsfDatPrev = DateTime.MinValue;
         Z273AsfDatEfet = DateTime.MinValue;
         Z358AsfNroVolu = "";
         Z352AsfDesPeri = "";
         Z351AsfDatDesc = DateTime.MinValue;
         Z349AsfCampo1L = "";
         Z350AsfCampo2L = "";
         Z354AsfIndFasc = "";
         Z353AsfIndAuse = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A794PerDesAbre = "";
         lblTextblock6_Jsonclick = "";
         A795PerDesLong = "";
         lblTextblock7_Jsonclick = "";
         A804PerNroIssn = "";
         lblTextblock8_Jsonclick = "";
         A210AexDatInic = DateTime.MinValue;
         lblTextblock9_Jsonclick = "";
         A209AexDatFimR = DateTime.MinValue;
         lblTextblock10_Jsonclick = "";
         A373AssDatInic = DateTime.MinValue;
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         A375AssIndCanc = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         A272AsfDatPrev = DateTime.MinValue;
         lblTextblock16_Jsonclick = "";
         A273AsfDatEfet = DateTime.MinValue;
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         A358AsfNroVolu = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         A352AsfDesPeri = "";
         lblTextblock21_Jsonclick = "";
         A351AsfDatDesc = DateTime.MinValue;
         lblTextblock22_Jsonclick = "";
         A349AsfCampo1L = "";
         lblTextblock23_Jsonclick = "";
         A350AsfCampo2L = "";
         lblTextblock24_Jsonclick = "";
         A354AsfIndFasc = "";
         lblTextblock25_Jsonclick = "";
         A353AsfIndAuse = "";
         lblTextblock26_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Z373AssDatInic = DateTime.MinValue;
         Z375AssIndCanc = "";
         Z794PerDesAbre = "";
         Z795PerDesLong = "";
         Z804PerNroIssn = "";
         Z210AexDatInic = DateTime.MinValue;
         Z209AexDatFimR = DateTime.MinValue;
         // Each buffer is a one-element array that the provider writes the fetched row into.
         // Numeric buffers start at zero, text at "" and dates at DateTime.MinValue, so reading
         // one before any fetch gives those values rather than null.
         T005D4_A9PerNro = new int[1] ;
         T005D4_A373AssDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D4_A375AssIndCanc = new string[] {""} ;
         T005D6_A794PerDesAbre = new string[] {""} ;
         T005D6_A795PerDesLong = new string[] {""} ;
         T005D6_A804PerNroIssn = new string[] {""} ;
         // T005D5 and T005D18 hold the same five term columns, as do T005D4 with T005D16 and
         // T005D6 with T005D17. They are separate statements with separate cursors, and of each
         // pair only the second is closed in CloseOpenCursors.
         T005D5_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D5_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005D5_A343AexQtdParc = new short[1] ;
         T005D5_A344AexValTota = new decimal[1] ;
         T005D5_A342AexQtdMese = new short[1] ;
         // T005D7 returns 27 columns in one row: the record, its PerNro, the three periodical
         // fields and the term and subscription fields. Its buffer list in the provider table
         // below must keep exactly this order.
         T005D7_A9PerNro = new int[1] ;
         T005D7_A270AsfNroSequ = new short[1] ;
         T005D7_A271AsfTipFasc = new string[] {""} ;
         T005D7_A794PerDesAbre = new string[] {""} ;
         T005D7_A795PerDesLong = new string[] {""} ;
         T005D7_A804PerNroIssn = new string[] {""} ;
         T005D7_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D7_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005D7_A373AssDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D7_A343AexQtdParc = new short[1] ;
         T005D7_A344AexValTota = new decimal[1] ;
         T005D7_A375AssIndCanc = new string[] {""} ;
         T005D7_A342AexQtdMese = new short[1] ;
         T005D7_A272AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T005D7_A273AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T005D7_A356AsfNroEdic = new int[1] ;
         T005D7_A358AsfNroVolu = new string[] {""} ;
         T005D7_A355AsfNroAno = new short[1] ;
         T005D7_A352AsfDesPeri = new string[] {""} ;
         T005D7_A351AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T005D7_A349AsfCampo1L = new string[] {""} ;
         T005D7_A350AsfCampo2L = new string[] {""} ;
         T005D7_A354AsfIndFasc = new string[] {""} ;
         T005D7_A353AsfIndAuse = new string[] {""} ;
         T005D7_A274AsfNroDocu = new int[1] ;
         T005D7_A207AssNro = new int[1] ;
         T005D7_A208AexNroExer = new string[] {""} ;
         T005D8_A207AssNro = new int[1] ;
         T005D8_A208AexNroExer = new string[] {""} ;
         T005D8_A270AsfNroSequ = new short[1] ;
         T005D8_A271AsfTipFasc = new string[] {""} ;
         T005D3_A270AsfNroSequ = new short[1] ;
         T005D3_A271AsfTipFasc = new string[] {""} ;
         T005D3_A272AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T005D3_A273AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T005D3_A356AsfNroEdic = new int[1] ;
         T005D3_A358AsfNroVolu = new string[] {""} ;
         T005D3_A355AsfNroAno = new short[1] ;
         T005D3_A352AsfDesPeri = new string[] {""} ;
         T005D3_A351AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T005D3_A349AsfCampo1L = new string[] {""} ;
         T005D3_A350AsfCampo2L = new string[] {""} ;
         T005D3_A354AsfIndFasc = new string[] {""} ;
         T005D3_A353AsfIndAuse = new string[] {""} ;
         T005D3_A274AsfNroDocu = new int[1] ;
         T005D3_A207AssNro = new int[1] ;
         T005D3_A208AexNroExer = new string[] {""} ;
         sMode145 = "";
         T005D9_A270AsfNroSequ = new short[1] ;
         T005D9_A271AsfTipFasc = new string[] {""} ;
         T005D9_A207AssNro = new int[1] ;
         T005D9_A208AexNroExer = new string[] {""} ;
         T005D10_A270AsfNroSequ = new short[1] ;
         T005D10_A271AsfTipFasc = new string[] {""} ;
         T005D10_A207AssNro = new int[1] ;
         T005D10_A208AexNroExer = new string[] {""} ;
         T005D2_A270AsfNroSequ = new short[1] ;
         T005D2_A271AsfTipFasc = new string[] {""} ;
         T005D2_A272AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T005D2_A273AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T005D2_A356AsfNroEdic = new int[1] ;
         T005D2_A358AsfNroVolu = new string[] {""} ;
         T005D2_A355AsfNroAno = new short[1] ;
         T005D2_A352AsfDesPeri = new string[] {""} ;
         T005D2_A351AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T005D2_A349AsfCampo1L = new string[] {""} ;
         T005D2_A350AsfCampo2L = new string[] {""} ;
         T005D2_A354AsfIndFasc = new string[] {""} ;
         T005D2_A353AsfIndAuse = new string[] {""} ;
         T005D2_A274AsfNroDocu = new int[1] ;
         T005D2_A207AssNro = new int[1] ;
         T005D2_A208AexNroExer = new string[] {""} ;
         T005D14_A207AssNro = new int[1] ;
         T005D14_A208AexNroExer = new string[] {""} ;
         T005D14_A270AsfNroSequ = new short[1] ;
         T005D14_A271AsfTipFasc = new string[] {""} ;
         T005D14_A275DsfNroSequ = new short[1] ;
         T005D15_A207AssNro = new int[1] ;
         T005D15_A208AexNroExer = new string[] {""} ;
         T005D15_A270AsfNroSequ = new short[1] ;
         T005D15_A271AsfTipFasc = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         T005D16_A9PerNro = new int[1] ;
         T005D16_A373AssDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D16_A375AssIndCanc = new string[] {""} ;
         T005D17_A794PerDesAbre = new string[] {""} ;
         T005D17_A795PerDesLong = new string[] {""} ;
         T005D17_A804PerNroIssn = new string[] {""} ;
         T005D18_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005D18_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005D18_A343AexQtdParc = new short[1] ;
         T005D18_A344AexValTota = new decimal[1] ;
         T005D18_A342AexQtdMese = new short[1] ;
         ZZ208AexNroExer = "";
         ZZ271AsfTipFasc = "";
         ZZ794PerDesAbre = "";
         ZZ795PerDesLong = "";
         ZZ804PerNroIssn = "";
         ZZ210AexDatInic = DateTime.MinValue;
         ZZ209AexDatFimR = DateTime.MinValue;
         ZZ373AssDatInic = DateTime.MinValue;
         ZZ375AssIndCanc = "";
         ZZ272AsfDatPrev = DateTime.MinValue;
         ZZ273AsfDatEfet = DateTime.MinValue;
         ZZ358AsfNroVolu = "";
         ZZ352AsfDesPeri = "";
         ZZ351AsfDatDesc = DateTime.MinValue;
         ZZ349AsfCampo1L = "";
         ZZ350AsfCampo2L = "";
         ZZ354AsfIndFasc = "";
         ZZ353AsfIndAuse = "";
         // The provider keeps references to the T005Dn arrays, so every array must be allocated
         // before this call and never replaced afterwards. If one were reassigned later, the
         // provider would go on filling the old array while the page reads the new one. Each inner
         // array lists the buffers of one statement of tpet019__default in that statement's column
         // order. The outer array follows the statement order, so inserting or moving an entry
         // shifts every entry after it. The three empty entries are statements that return no
         // columns.
         pr_default = new DataStoreProvider(context, new tpet019__default(),
            new Object[][] {
                new Object[] {
               T005D2_A270AsfNroSequ, T005D2_A271AsfTipFasc, T005D2_A272AsfDatPrev, T005D2_A273AsfDatEfet, T005D2_A356AsfNroEdic, T005D2_A358AsfNroVolu, T005D2_A355AsfNroAno, T005D2_A352AsfDesPeri, T005D2_A351AsfDatDesc, T005D2_A349AsfCampo1L,
               T005D2_A350AsfCampo2L, T005D2_A354AsfIndFasc, T005D2_A353AsfIndAuse, T005D2_A274AsfNroDocu, T005D2_A207AssNro, T005D2_A208AexNroExer
               }
               , new Object[] {
               T005D3_A270AsfNroSequ, T005D3_A271AsfTipFasc, T005D3_A272AsfDatPrev, T005D3_A273AsfDatEfet, T005D3_A356AsfNroEdic, T005D3_A358AsfNroVolu, T005D3_A355AsfNroAno, T005D3_A352AsfDesPeri, T005D3_A351AsfDatDesc, T005D3_A349AsfCampo1L,
               T005D3_A350AsfCampo2L, T005D3_A354AsfIndFasc, T005D3_A353AsfIndAuse, T005D3_A274AsfNroDocu, T005D3_A207AssNro, T005D3_A208AexNroExer
               }
               , new Object[] {
               T005D4_A9PerNro, T005D4_A373AssDatInic, T005D4_A375AssIndCanc
               }
               , new Object[] {
               T005D5_A210AexDatInic, T005D5_A209AexDatFimR, T005D5_A343AexQtdParc, T005D5_A344AexValTota, T005D5_A342AexQtdMese
               }
               , new Object[] {
               T005D6_A794PerDesAbre, T005D6_A795PerDesLong, T005D6_A804PerNroIssn
               }
               , new Object[] {
               T005D7_A9PerNro, T005D7_A270AsfNroSequ, T005D7_A271AsfTipFasc, T005D7_A794PerDesAbre, T005D7_A795PerDesLong, T005D7_A804PerNroIssn, T005D7_A210AexDatInic, T005D7_A209AexDatFimR, T005D7_A373AssDatInic, T005D7_A343AexQtdParc,
               T005D7_A344AexValTota, T005D7_A375AssIndCanc, T005D7_A342AexQtdMese, T005D7_A272AsfDatPrev, T005D7_A273AsfDatEfet, T005D7_A356AsfNroEdic, T005D7_A358AsfNroVolu, T005D7_A355AsfNroAno, T005D7_A352AsfDesPeri, T005D7_A351AsfDatDesc,
               T005D7_A349AsfCampo1L, T005D7_A350AsfCampo2L, T005D7_A354AsfIndFasc, T005D7_A353AsfIndAuse, T005D7_A274AsfNroDocu, T005D7_A207AssNro, T005D7_A208AexNroExer
               }
               , new Object[] {
               T005D8_A207AssNro, T005D8_A208AexNroExer, T005D8_A270AsfNroSequ, T005D8_A271AsfTipFasc
               }
               , new Object[] {
               T005D9_A270AsfNroSequ, T005D9_A271AsfTipFasc, T005D9_A207AssNro, T005D9_A208AexNroExer
               }
               , new Object[] {
               T005D10_A270AsfNroSequ, T005D10_A271AsfTipFasc, T005D10_A207AssNro, T005D10_A208AexNroExer
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005D14_A207AssNro, T005D14_A208AexNroExer, T005D14_A270AsfNroSequ, T005D14_A271AsfTipFasc, T005D14_A275DsfNroSequ
               }
               , new Object[] {
               T005D15_A207AssNro, T005D15_A208AexNroExer, T005D15_A270AsfNroSequ, T005D15_A271AsfTipFasc
               }
               , new Object[] {
               T005D16_A9PerNro, T005D16_A373AssDatInic, T005D16_A375AssIndCanc
               }
               , new Object[] {
               T005D17_A794PerDesAbre, T005D17_A795PerDesLong, T005D17_A804PerNroIssn
               }
               , new Object[] {
               T005D18_A210AexDatInic, T005D18_A209AexDatFimR, T005D18_A343AexQtdParc, T005D18_A344AexValTota, T005D18_A342AexQtdMese
               }
            }
         );
         // The four key fields are cleared last, in both the A and Z copies. This way the page
         // starts with no key chosen, whatever the lines above set.
         Z271AsfTipFasc = "";
         A271AsfTipFasc = "";
         Z270AsfNroSequ = 0;
         A270AsfNroSequ = 0;
         Z208AexNroExer = "";
         A208AexNroExer = "";
         Z207AssNro = 0;
         A207AssNro = 0;
      }

      /// <summary>
      /// Each A field has a Z field of the same name and type, and VALID_ASFTIPFASC returns both. A
      /// new record field therefore needs both copies, listed in that event's metadata.
      /// </summary>
#if TPET019_FIELDS_IN_PIECE // these fields repeat the declarations of tpet019.cs
      private string wcpOA208AexNroExer ;
      private string wcpOA271AsfTipFasc ;
      private string Z208AexNroExer ;
      private string A208AexNroExer ;
      private string Z271AsfTipFasc ;
      private string A271AsfTipFasc ;
      private string sPrefix ;
      private string Z375AssIndCanc ;
      private string A375AssIndCanc ;
      private string Z358AsfNroVolu ;
      private string A358AsfNroVolu ;
      private string Z352AsfDesPeri ;
      private string A352AsfDesPeri ;
      private string Z354AsfIndFasc ;
      private string A354AsfIndFasc ;
      private string Z353AsfIndAuse ;
      private string A353AsfIndAuse ;
      private string scmdbuf ;
      private DateTime Z272AsfDatPrev ;
      private DateTime A272AsfDatPrev ;
      private DateTime Z273AsfDatEfet ;
      private DateTime A273AsfDatEfet ;
      private DateTime Z351AsfDatDesc ;
      private DateTime A351AsfDatDesc ;
      private short Z270AsfNroSequ ;
      private short A270AsfNroSequ ;
      private string gxfirstwebparm ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Jsonclick ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string A794PerDesAbre ;
      private string lblTextblock6_Jsonclick ;
      private string A795PerDesLong ;
      private string lblTextblock7_Jsonclick ;
      private string A804PerNroIssn ;
      private string lblTextblock8_Jsonclick ;
      private DateTime A210AexDatInic ;
      private string lblTextblock9_Jsonclick ;
      private DateTime A209AexDatFimR ;
      private string lblTextblock10_Jsonclick ;
      private DateTime A373AssDatInic ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Jsonclick ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private DateTime Z373AssDatInic ;
      private string Z794PerDesAbre ;
      private string Z795PerDesLong ;
      private string Z804PerNroIssn ;
      private DateTime Z210AexDatInic ;
      private DateTime Z209AexDatFimR ;
      private string sMode145 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime ZZ210AexDatInic ;
      private DateTime ZZ209AexDatFimR ;
      private DateTime ZZ373AssDatInic ;
      private DateTime ZZ272AsfDatPrev ;
      private DateTime ZZ273AsfDatEfet ;
      private DateTime ZZ351AsfDatDesc ;
      private string ZZ208AexNroExer ;
      private string ZZ271AsfTipFasc ;
      private string ZZ794PerDesAbre ;
      private string ZZ795PerDesLong ;
      private string ZZ804PerNroIssn ;
      private string ZZ375AssIndCanc ;
      private string ZZ358AsfNroVolu ;
      private string ZZ352AsfDesPeri ;
      private string ZZ354AsfIndFasc ;
      private string ZZ353AsfIndAuse ;
      private IDataStoreProvider pr_default ;
      private int[] T005D4_A9PerNro ;
      private DateTime[] T005D4_A373AssDatInic ;
      private string[] T005D4_A375AssIndCanc ;
      private string[] T005D6_A794PerDesAbre ;
      private string[] T005D6_A795PerDesLong ;
      private string[] T005D6_A804PerNroIssn ;
      private DateTime[] T005D5_A210AexDatInic ;
      private DateTime[] T005D5_A209AexDatFimR ;
      private short[] T005D5_A343AexQtdParc ;
      private decimal[] T005D5_A344AexValTota ;
      private short[] T005D5_A342AexQtdMese ;
      private int[] T005D7_A9PerNro ;
      private short[] T005D7_A270AsfNroSequ ;
      private string[] T005D7_A271AsfTipFasc ;
      private string[] T005D7_A794PerDesAbre ;
      private string[] T005D7_A795PerDesLong ;
      private string[] T005D7_A804PerNroIssn ;
      private DateTime[] T005D7_A210AexDatInic ;
      private DateTime[] T005D7_A209AexDatFimR ;
      private DateTime[] T005D7_A373AssDatInic ;
      private short[] T005D7_A343AexQtdParc ;
      private decimal[] T005D7_A344AexValTota ;
      private string[] T005D7_A375AssIndCanc ;
      private short[] T005D7_A342AexQtdMese ;
      private DateTime[] T005D7_A272AsfDatPrev ;
      private DateTime[] T005D7_A273AsfDatEfet ;
      private int[] T005D7_A356AsfNroEdic ;
      private string[] T005D7_A358AsfNroVolu ;
      private short[] T005D7_A355AsfNroAno ;
      private string[] T005D7_A352AsfDesPeri ;
      private DateTime[] T005D7_A351AsfDatDesc ;
      private string[] T005D7_A349AsfCampo1L ;
      private string[] T005D7_A350AsfCampo2L ;
      private string[] T005D7_A354AsfIndFasc ;
      private string[] T005D7_A353AsfIndAuse ;
      private int[] T005D7_A274AsfNroDocu ;
      private int[] T005D7_A207AssNro ;
      private string[] T005D7_A208AexNroExer ;
      private int[] T005D8_A207AssNro ;
      private string[] T005D8_A208AexNroExer ;
      private short[] T005D8_A270AsfNroSequ ;
      private string[] T005D8_A271AsfTipFasc ;
      private short[] T005D3_A270AsfNroSequ ;
      private string[] T005D3_A271AsfTipFasc ;
      private DateTime[] T005D3_A272AsfDatPrev ;
      private DateTime[] T005D3_A273AsfDatEfet ;
      private int[] T005D3_A356AsfNroEdic ;
      private string[] T005D3_A358AsfNroVolu ;
      private short[] T005D3_A355AsfNroAno ;
      private string[] T005D3_A352AsfDesPeri ;
      private DateTime[] T005D3_A351AsfDatDesc ;
      private string[] T005D3_A349AsfCampo1L ;
      private string[] T005D3_A350AsfCampo2L ;
      private string[] T005D3_A354AsfIndFasc ;
      private string[] T005D3_A353AsfIndAuse ;
      private int[] T005D3_A274AsfNroDocu ;
      private int[] T005D3_A207AssNro ;
      private string[] T005D3_A208AexNroExer ;
      private short[] T005D9_A270AsfNroSequ ;
      private string[] T005D9_A271AsfTipFasc ;
      private int[] T005D9_A207AssNro ;
      private string[] T005D9_A208AexNroExer ;
      private short[] T005D10_A270AsfNroSequ ;
      private string[] T005D10_A271AsfTipFasc ;
      private int[] T005D10_A207AssNro ;
      private string[] T005D10_A208AexNroExer ;
      private short[] T005D2_A270AsfNroSequ ;
      private string[] T005D2_A271AsfTipFasc ;
      private DateTime[] T005D2_A272AsfDatPrev ;
      private DateTime[] T005D2_A273AsfDatEfet ;
      private int[] T005D2_A356AsfNroEdic ;
      private string[] T005D2_A358AsfNroVolu ;
      private short[] T005D2_A355AsfNroAno ;
      private string[] T005D2_A352AsfDesPeri ;
      private DateTime[] T005D2_A351AsfDatDesc ;
      private string[] T005D2_A349AsfCampo1L ;
      private string[] T005D2_A350AsfCampo2L ;
      private string[] T005D2_A354AsfIndFasc ;
      private string[] T005D2_A353AsfIndAuse ;
      private int[] T005D2_A274AsfNroDocu ;
      private int[] T005D2_A207AssNro ;
      private string[] T005D2_A208AexNroExer ;
      private int[] T005D14_A207AssNro ;
      private string[] T005D14_A208AexNroExer ;
      private short[] T005D14_A270AsfNroSequ ;
      private string[] T005D14_A271AsfTipFasc ;
      private short[] T005D14_A275DsfNroSequ ;
      private int[] T005D15_A207AssNro ;
      private string[] T005D15_A208AexNroExer ;
      private short[] T005D15_A270AsfNroSequ ;
      private string[] T005D15_A271AsfTipFasc ;
      private int[] T005D16_A9PerNro ;
      private DateTime[] T005D16_A373AssDatInic ;
      private string[] T005D16_A375AssIndCanc ;
      private string[] T005D17_A794PerDesAbre ;
      private string[] T005D17_A795PerDesLong ;
      private string[] T005D17_A804PerNroIssn ;
      private DateTime[] T005D18_A210AexDatInic ;
      private DateTime[] T005D18_A209AexDatFimR ;
      private short[] T005D18_A343AexQtdParc ;
      private decimal[] T005D18_A344AexValTota ;
      private short[] T005D18_A342AexQtdMese ;
      private GXWebForm Form ;
#endif
   }

}
