/*
 * Runs the page's load routine. It reads the reader's language code and the current reader, then
 * fills one of two parallel sets of embedded component slots on the TAB1Container tab control: one
 * set for the code ENG and one for every other code. Every slot goes through the same three steps:
 * create the program only when the slot's recorded name differs, ignoring case, from the wanted
 * one; call setjustcreated when the matching Old name differs; then prepare the slot with its W
 * prefix and positional parameters and bind it. The MARC, collection and social slots are filled
 * or have their tab hidden, depending on the volume number, the publication mode and a lookup.
 * After either branch, a user-type code is looked up and a consultation statistic is recorded.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class quariren093 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Reads AV6DocNro, AV11NroVolume, AV10NroArtigo, AV17TidIndModoPublicacao, AV19UndCodSele
		/// and AV12ParmTipOperador from the class fields, so they must hold the page's values
		/// before this runs. It writes the component slot fields and, in mode S, several AV fields
		/// that are then pushed to the client.
		/// </summary>
		protected void E111O2( )
		{
			/* Load Routine */
			new retornaidiomaleitor(context ).execute( out  AV26CodIdiomaLeitor) ;
			// Both values are passed by ref, so what they held before is the input and the
			// procedure may replace either one. The results are sent to the client just below.
			new retornaleitorcorrente(context ).execute( ref  AV20UsbCod, ref  AV21UsbNom) ;
			// The user code is sent to the client as it is (a reader code, not a number).
			AssignAttri("", false, "AV20UsbCod", AV20UsbCod);
			AssignAttri("", false, "AV21UsbNom", AV21UsbNom);
			// Any language code other than ENG, including an empty one, takes this branch, which
			// uses the slot prefixes W0014 to W0070. ENG takes the else branch, which uses W0078
			// to W0134.
			if ( StringUtil.StrCmp(AV26CodIdiomaLeitor, "ENG") != 0 )
			{
				// Hides tabs 9 to 16 one at a time, leaving tabs 1 to 8 to this branch. The ENG
				// branch hides tabs 1 to 8 instead.
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)9});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)10});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)11});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)12});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)13});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)14});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)15});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)16});
				// This name test opens the pattern that every slot below repeats. Because the test
				// ignores case, a slot that already holds QuariRen092 keeps its existing instance
				// across loads and is not created again.
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcficha_Component), StringUtil.Lower( "QuariRen092")) != 0 )
				{
					WebComp_Wcficha = getWebComponent(GetType(), "GeneXus.Programs", "quariren092", new Object[] {context} );
					WebComp_Wcficha.ComponentInit();
					WebComp_Wcficha.Name = "QuariRen092";
					WebComp_Wcficha_Component = "QuariRen092";
				}
				// setjustcreated runs only when the name kept in OldWcficha differs from the
				// slot's current name. For example, an empty OldWcficha and a slot just set to
				// QuariRen092 trigger it.
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcficha), StringUtil.Lower( WebComp_Wcficha_Component)) != 0 )
				{
					WebComp_Wcficha.setjustcreated();
				}
				// After the block above, the slot name is always QuariRen092, so this length test
				// passes here. The same holds for each slot below, because each one is named just
				// before its test.
				if ( StringUtil.Len( WebComp_Wcficha_Component) != 0 )
				{
					// The "W" prefix must be unique per slot on the page. The record and the
					// reference slots both load QuariRen092 and differ only by "M" versus "R" and by
					// their prefix. Reusing a prefix would make their controls collide.
					WebComp_Wcficha.componentprepare(new Object[] {"W0014",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele,"M",(int)AV11NroVolume,(int)AV10NroArtigo,(String)AV12ParmTipOperador});
					// componentbind gets one empty string for each value that follows the prefix
					// and the empty second entry. That gives seven here for seven values, four for
					// QuariRen095 and QuariRen097, three for QuariRen071, QuariRen051, QuariRen052
					// and QuariRen094, and two for QuariRen106.
					WebComp_Wcficha.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcreferenciabibliografica_Component), StringUtil.Lower( "QuariRen092")) != 0 )
				{
					WebComp_Wcreferenciabibliografica = getWebComponent(GetType(), "GeneXus.Programs", "quariren092", new Object[] {context} );
					WebComp_Wcreferenciabibliografica.ComponentInit();
					WebComp_Wcreferenciabibliografica.Name = "QuariRen092";
					WebComp_Wcreferenciabibliografica_Component = "QuariRen092";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcreferenciabibliografica), StringUtil.Lower( WebComp_Wcreferenciabibliografica_Component)) != 0 )
				{
					WebComp_Wcreferenciabibliografica.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcreferenciabibliografica_Component) != 0 )
				{
					// W0022 is W0014 plus 8. Each later slot in this branch adds another 8: W0030,
					// W0038, W0046, W0054, W0062 and finally W0070 for the social slot.
					WebComp_Wcreferenciabibliografica.componentprepare(new Object[] {"W0022",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele,"R",(int)AV11NroVolume,(int)AV10NroArtigo,(String)AV12ParmTipOperador});
					WebComp_Wcreferenciabibliografica.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcexemplares_Component), StringUtil.Lower( "QuariRen095")) != 0 )
				{
					WebComp_Wcexemplares = getWebComponent(GetType(), "GeneXus.Programs", "quariren095", new Object[] {context} );
					WebComp_Wcexemplares.ComponentInit();
					WebComp_Wcexemplares.Name = "QuariRen095";
					WebComp_Wcexemplares_Component = "QuariRen095";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcexemplares), StringUtil.Lower( WebComp_Wcexemplares_Component)) != 0 )
				{
					WebComp_Wcexemplares.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcexemplares_Component) != 0 )
				{
					// The values are positional, so their order depends on the component.
					// QuariRen095 takes the unit before the volume, while QuariRen097 below takes
					// the volume before the publication mode.
					WebComp_Wcexemplares.componentprepare(new Object[] {"W0030",(String)"",(int)AV6DocNro,(int)AV19UndCodSele,(int)AV11NroVolume,(String)AV12ParmTipOperador});
					WebComp_Wcexemplares.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcfilareservas_Component), StringUtil.Lower( "QuariRen097")) != 0 )
				{
					WebComp_Wcfilareservas = getWebComponent(GetType(), "GeneXus.Programs", "quariren097", new Object[] {context} );
					WebComp_Wcfilareservas.ComponentInit();
					WebComp_Wcfilareservas.Name = "QuariRen097";
					WebComp_Wcfilareservas_Component = "QuariRen097";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcfilareservas), StringUtil.Lower( WebComp_Wcfilareservas_Component)) != 0 )
				{
					WebComp_Wcfilareservas.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcfilareservas_Component) != 0 )
				{
					WebComp_Wcfilareservas.componentprepare(new Object[] {"W0038",(String)"",(int)AV6DocNro,(int)AV11NroVolume,(String)AV17TidIndModoPublicacao,(String)AV12ParmTipOperador});
					WebComp_Wcfilareservas.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)""});
				}
				// A volume number of exactly 0 fills the MARC slot. Any other value hides tab 5
				// instead and leaves that slot unprepared.
				if ( 0 == AV11NroVolume )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcmarc_Component), StringUtil.Lower( "QuariRen071")) != 0 )
					{
						WebComp_Wcmarc = getWebComponent(GetType(), "GeneXus.Programs", "quariren071", new Object[] {context} );
						WebComp_Wcmarc.ComponentInit();
						WebComp_Wcmarc.Name = "QuariRen071";
						WebComp_Wcmarc_Component = "QuariRen071";
					}
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWcmarc), StringUtil.Lower( WebComp_Wcmarc_Component)) != 0 )
					{
						WebComp_Wcmarc.setjustcreated();
					}
					if ( StringUtil.Len( WebComp_Wcmarc_Component) != 0 )
					{
						// MARC receives the unit selected on the page, not the unit that
						// garnorex256 may return further down.
						WebComp_Wcmarc.componentprepare(new Object[] {"W0046",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele});
						WebComp_Wcmarc.componentbind(new Object[] {(String)"",(String)"",(String)""});
					}
				}
				else
				{
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)5});
				}
				// Only mode S enters this block. The record, reference, copies, queue and MARC
				// slots above were already prepared with the earlier AV6DocNro. Only the
				// collection, login and social slots, and the statistic at the end, see the value
				// left by garnorex256.
				if ( StringUtil.StrCmp(AV17TidIndModoPublicacao, "S") == 0 )
				{
					// The periodicity is read with the document number as it stands before garnorex256
					// runs. garnorex256 takes the document number by ref and may overwrite it.
					new retornaperiodicidadedeumperiodico(context ).execute(  AV6DocNro, out  AV5CodPeriodicidade) ;
					// garnorex256 fills the issue number, unit, sequence and long title by ref. It can
					// also change AV6DocNro, which then feeds the login-independent steps below,
					// including the statistic.
					new garnorex256(context ).execute( ref  AV6DocNro, ref  AV15PerNro, ref  AV18UndCod, ref  AV7DoeNroSequencia, ref  AV14PerDesLongoTitulo) ;
					// Pushes each value garnorex256 returned to the client, with widths of 6, 5, 3 and
					// 4 digits respectively.
					AssignAttri("", false, "AV6DocNro", StringUtil.LTrimStr( (decimal)(AV6DocNro), 6, 0));
					// LTrimStr formats each number with the given width and no decimals, then
					// strips the leading blanks. For example, a PerNro of 123 with width 5 reaches
					// the client as "123".
					AssignAttri("", false, "AV15PerNro", StringUtil.LTrimStr( (decimal)(AV15PerNro), 5, 0));
					AssignAttri("", false, "AV18UndCod", StringUtil.LTrimStr( (decimal)(AV18UndCod), 3, 0));
					AssignAttri("", false, "AV7DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV7DoeNroSequencia), 4, 0));
					AssignAttri("", false, "AV14PerDesLongoTitulo", AV14PerDesLongoTitulo);
					// The periodicity codes "c", "d", "e", "i" and "w" select QuariRen051. Every other
					// code, including an empty one, selects QuariRen052. The comparison is
					// case-sensitive.
					if ( StringUtil.StrCmp(AV5CodPeriodicidade, "c") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "d") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "e") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "i") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "w") != 0 )
					{
						// Both periodicity branches share the single slot WebComp_Wccolecao. If a
						// later load needs the other program, this name test fails and the
						// instance is replaced.
						if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wccolecao_Component), StringUtil.Lower( "QuariRen052")) != 0 )
						{
							WebComp_Wccolecao = getWebComponent(GetType(), "GeneXus.Programs", "quariren052", new Object[] {context} );
							WebComp_Wccolecao.ComponentInit();
							WebComp_Wccolecao.Name = "QuariRen052";
							WebComp_Wccolecao_Component = "QuariRen052";
						}
						if ( StringUtil.StrCmp(StringUtil.Lower( OldWccolecao), StringUtil.Lower( WebComp_Wccolecao_Component)) != 0 )
						{
							WebComp_Wccolecao.setjustcreated();
						}
						if ( StringUtil.Len( WebComp_Wccolecao_Component) != 0 )
						{
							// Passes the unit and sequence returned by garnorex256, not
							// AV19UndCodSele.
							WebComp_Wccolecao.componentprepare(new Object[] {"W0054",(String)"",(int)AV6DocNro,(int)AV18UndCod,(int)AV7DoeNroSequencia});
							WebComp_Wccolecao.componentbind(new Object[] {(String)"",(String)"",(String)""});
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wccolecao_Component), StringUtil.Lower( "QuariRen051")) != 0 )
						{
							WebComp_Wccolecao = getWebComponent(GetType(), "GeneXus.Programs", "quariren051", new Object[] {context} );
							WebComp_Wccolecao.ComponentInit();
							WebComp_Wccolecao.Name = "QuariRen051";
							WebComp_Wccolecao_Component = "QuariRen051";
						}
						if ( StringUtil.StrCmp(StringUtil.Lower( OldWccolecao), StringUtil.Lower( WebComp_Wccolecao_Component)) != 0 )
						{
							WebComp_Wccolecao.setjustcreated();
						}
						if ( StringUtil.Len( WebComp_Wccolecao_Component) != 0 )
						{
							// Same prefix and parameters as the QuariRen052 branch. Only the program
							// differs.
							WebComp_Wccolecao.componentprepare(new Object[] {"W0054",(String)"",(int)AV6DocNro,(int)AV18UndCod,(int)AV7DoeNroSequencia});
							WebComp_Wccolecao.componentbind(new Object[] {(String)"",(String)"",(String)""});
						}
					}
				}
				else
				{
					// In any mode other than S, tab 6 is hidden and no collection slot is
					// prepared. AV5CodPeriodicidade and the garnorex256 outputs then keep whatever
					// values they already held.
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)6});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wclogin_Component), StringUtil.Lower( "QuariRen094")) != 0 )
				{
					WebComp_Wclogin = getWebComponent(GetType(), "GeneXus.Programs", "quariren094", new Object[] {context} );
					WebComp_Wclogin.ComponentInit();
					WebComp_Wclogin.Name = "QuariRen094";
					WebComp_Wclogin_Component = "QuariRen094";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWclogin), StringUtil.Lower( WebComp_Wclogin_Component)) != 0 )
				{
					WebComp_Wclogin.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wclogin_Component) != 0 )
				{
					// The login component (the built quariren094) takes the document to reserve, its item
					// and the unit.
					WebComp_Wclogin.componentprepare(new Object[] {"W0062",(String)"",(int)AV6DocNro,(int)AV11NroVolume,(short)AV19UndCodSele});
					WebComp_Wclogin.componentbind(new Object[] {(String)"",(String)"",(String)""});
				}
				// The social slot is filled only when the lookup for this document and volume
				// returns exactly S. Any other result hides tab 8. In mode S the lookup uses the
				// document number left by garnorex256.
				if ( StringUtil.StrCmp(new retornaindicadorseexistevinculofacebook(context).executeUdp(  AV6DocNro,  AV11NroVolume), "S") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcredessociais_Component), StringUtil.Lower( "QuariRen106")) != 0 )
					{
						WebComp_Wcredessociais = getWebComponent(GetType(), "GeneXus.Programs", "quariren106", new Object[] {context} );
						WebComp_Wcredessociais.ComponentInit();
						WebComp_Wcredessociais.Name = "QuariRen106";
						WebComp_Wcredessociais_Component = "QuariRen106";
					}
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWcredessociais), StringUtil.Lower( WebComp_Wcredessociais_Component)) != 0 )
					{
						WebComp_Wcredessociais.setjustcreated();
					}
					if ( StringUtil.Len( WebComp_Wcredessociais_Component) != 0 )
					{
						WebComp_Wcredessociais.componentprepare(new Object[] {"W0070",(String)"",(int)AV6DocNro,(int)AV11NroVolume});
						WebComp_Wcredessociais.componentbind(new Object[] {(String)"",(String)""});
					}
				}
				else
				{
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)8});
				}
			}
			else
			{
				// In the ENG branch, tabs 1 to 8 are hidden, leaving tabs 9 to 16.
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)1});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)2});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)3});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)4});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)5});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)6});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)7});
				this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)8});
				// Same slot pattern as the other branch, but every field is separate, so each
				// language keeps its own component instances and its own Old names.
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcrecord_Component), StringUtil.Lower( "QuariRen092")) != 0 )
				{
					WebComp_Wcrecord = getWebComponent(GetType(), "GeneXus.Programs", "quariren092", new Object[] {context} );
					WebComp_Wcrecord.ComponentInit();
					WebComp_Wcrecord.Name = "QuariRen092";
					WebComp_Wcrecord_Component = "QuariRen092";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcrecord), StringUtil.Lower( WebComp_Wcrecord_Component)) != 0 )
				{
					WebComp_Wcrecord.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcrecord_Component) != 0 )
				{
					// Record mode M with prefix W0078. This is the first of this branch's
					// prefixes, which again step by 8 up to W0134.
					WebComp_Wcrecord.componentprepare(new Object[] {"W0078",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele,"M",(int)AV11NroVolume,(int)AV10NroArtigo,(String)AV12ParmTipOperador});
					WebComp_Wcrecord.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcbibliographicreference_Component), StringUtil.Lower( "QuariRen092")) != 0 )
				{
					WebComp_Wcbibliographicreference = getWebComponent(GetType(), "GeneXus.Programs", "quariren092", new Object[] {context} );
					WebComp_Wcbibliographicreference.ComponentInit();
					WebComp_Wcbibliographicreference.Name = "QuariRen092";
					WebComp_Wcbibliographicreference_Component = "QuariRen092";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcbibliographicreference), StringUtil.Lower( WebComp_Wcbibliographicreference_Component)) != 0 )
				{
					WebComp_Wcbibliographicreference.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcbibliographicreference_Component) != 0 )
				{
					// Reference mode "R" on the same QuariRen092 program.
					WebComp_Wcbibliographicreference.componentprepare(new Object[] {"W0086",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele,"R",(int)AV11NroVolume,(int)AV10NroArtigo,(String)AV12ParmTipOperador});
					WebComp_Wcbibliographicreference.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wccopies_Component), StringUtil.Lower( "QuariRen095")) != 0 )
				{
					WebComp_Wccopies = getWebComponent(GetType(), "GeneXus.Programs", "quariren095", new Object[] {context} );
					WebComp_Wccopies.ComponentInit();
					WebComp_Wccopies.Name = "QuariRen095";
					WebComp_Wccopies_Component = "QuariRen095";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWccopies), StringUtil.Lower( WebComp_Wccopies_Component)) != 0 )
				{
					WebComp_Wccopies.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wccopies_Component) != 0 )
				{
					// The copies slot takes the same values in the same order as its counterpart
					// at W0030.
					WebComp_Wccopies.componentprepare(new Object[] {"W0094",(String)"",(int)AV6DocNro,(int)AV19UndCodSele,(int)AV11NroVolume,(String)AV12ParmTipOperador});
					WebComp_Wccopies.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)""});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcreservatioqueue_Component), StringUtil.Lower( "QuariRen097")) != 0 )
				{
					WebComp_Wcreservatioqueue = getWebComponent(GetType(), "GeneXus.Programs", "quariren097", new Object[] {context} );
					WebComp_Wcreservatioqueue.ComponentInit();
					WebComp_Wcreservatioqueue.Name = "QuariRen097";
					WebComp_Wcreservatioqueue_Component = "QuariRen097";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcreservatioqueue), StringUtil.Lower( WebComp_Wcreservatioqueue_Component)) != 0 )
				{
					WebComp_Wcreservatioqueue.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcreservatioqueue_Component) != 0 )
				{
					// The queue slot takes the same values in the same order as its counterpart at
					// W0038.
					WebComp_Wcreservatioqueue.componentprepare(new Object[] {"W0102",(String)"",(int)AV6DocNro,(int)AV11NroVolume,(String)AV17TidIndModoPublicacao,(String)AV12ParmTipOperador});
					WebComp_Wcreservatioqueue.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)""});
				}
				// Same volume rule as the other branch: only a volume number of 0 prepares the
				// MARC slot.
				if ( 0 == AV11NroVolume )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcmarcingles_Component), StringUtil.Lower( "QuariRen071")) != 0 )
					{
						WebComp_Wcmarcingles = getWebComponent(GetType(), "GeneXus.Programs", "quariren071", new Object[] {context} );
						WebComp_Wcmarcingles.ComponentInit();
						WebComp_Wcmarcingles.Name = "QuariRen071";
						WebComp_Wcmarcingles_Component = "QuariRen071";
					}
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWcmarcingles), StringUtil.Lower( WebComp_Wcmarcingles_Component)) != 0 )
					{
						WebComp_Wcmarcingles.setjustcreated();
					}
					if ( StringUtil.Len( WebComp_Wcmarcingles_Component) != 0 )
					{
						// The English MARC slot receives the same three values as the one at
						// W0046.
						WebComp_Wcmarcingles.componentprepare(new Object[] {"W0110",(String)"",(int)AV6DocNro,(String)AV17TidIndModoPublicacao,(int)AV19UndCodSele});
						WebComp_Wcmarcingles.componentbind(new Object[] {(String)"",(String)"",(String)""});
					}
				}
				else
				{
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)5});
				}
				if ( StringUtil.StrCmp(AV17TidIndModoPublicacao, "S") == 0 )
				{
					// Same order as the Portuguese branch: the periodicity is read first, then
					// garnorex256 may rewrite the document number.
					new retornaperiodicidadedeumperiodico(context ).execute(  AV6DocNro, out  AV5CodPeriodicidade) ;
					// garnorex256 again takes the document number by ref, so the collection, login
					// and social slots below and the statistic use whatever value it leaves.
					new garnorex256(context ).execute( ref  AV6DocNro, ref  AV15PerNro, ref  AV18UndCod, ref  AV7DoeNroSequencia, ref  AV14PerDesLongoTitulo) ;
					AssignAttri("", false, "AV6DocNro", StringUtil.LTrimStr( (decimal)(AV6DocNro), 6, 0));
					AssignAttri("", false, "AV15PerNro", StringUtil.LTrimStr( (decimal)(AV15PerNro), 5, 0));
					AssignAttri("", false, "AV18UndCod", StringUtil.LTrimStr( (decimal)(AV18UndCod), 3, 0));
					AssignAttri("", false, "AV7DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV7DoeNroSequencia), 4, 0));
					AssignAttri("", false, "AV14PerDesLongoTitulo", AV14PerDesLongoTitulo);
					// The same periodicity codes select QuariRen051 here as in the Portuguese branch.
					if ( StringUtil.StrCmp(AV5CodPeriodicidade, "c") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "d") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "e") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "i") != 0 && StringUtil.StrCmp(AV5CodPeriodicidade, "w") != 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wccollection_Component), StringUtil.Lower( "QuariRen052")) != 0 )
						{
							WebComp_Wccollection = getWebComponent(GetType(), "GeneXus.Programs", "quariren052", new Object[] {context} );
							WebComp_Wccollection.ComponentInit();
							WebComp_Wccollection.Name = "QuariRen052";
							WebComp_Wccollection_Component = "QuariRen052";
						}
						if ( StringUtil.StrCmp(StringUtil.Lower( OldWccollection), StringUtil.Lower( WebComp_Wccollection_Component)) != 0 )
						{
							WebComp_Wccollection.setjustcreated();
						}
						if ( StringUtil.Len( WebComp_Wccollection_Component) != 0 )
						{
							// W0118 is shared by both collection programs in this branch, just as
							// W0054 is in the other branch.
							WebComp_Wccollection.componentprepare(new Object[] {"W0118",(String)"",(int)AV6DocNro,(int)AV18UndCod,(int)AV7DoeNroSequencia});
							WebComp_Wccollection.componentbind(new Object[] {(String)"",(String)"",(String)""});
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wccollection_Component), StringUtil.Lower( "QuariRen051")) != 0 )
						{
							WebComp_Wccollection = getWebComponent(GetType(), "GeneXus.Programs", "quariren051", new Object[] {context} );
							WebComp_Wccollection.ComponentInit();
							WebComp_Wccollection.Name = "QuariRen051";
							WebComp_Wccollection_Component = "QuariRen051";
						}
						if ( StringUtil.StrCmp(StringUtil.Lower( OldWccollection), StringUtil.Lower( WebComp_Wccollection_Component)) != 0 )
						{
							WebComp_Wccollection.setjustcreated();
						}
						if ( StringUtil.Len( WebComp_Wccollection_Component) != 0 )
						{
							WebComp_Wccollection.componentprepare(new Object[] {"W0118",(String)"",(int)AV6DocNro,(int)AV18UndCod,(int)AV7DoeNroSequencia});
							WebComp_Wccollection.componentbind(new Object[] {(String)"",(String)"",(String)""});
						}
					}
				}
				else
				{
					// As in the other branch, any mode other than S skips garnorex256 and prepares
					// no collection slot.
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)14});
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcloginingles_Component), StringUtil.Lower( "QuariRen094")) != 0 )
				{
					WebComp_Wcloginingles = getWebComponent(GetType(), "GeneXus.Programs", "quariren094", new Object[] {context} );
					WebComp_Wcloginingles.ComponentInit();
					WebComp_Wcloginingles.Name = "QuariRen094";
					WebComp_Wcloginingles_Component = "QuariRen094";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWcloginingles), StringUtil.Lower( WebComp_Wcloginingles_Component)) != 0 )
				{
					WebComp_Wcloginingles.setjustcreated();
				}
				if ( StringUtil.Len( WebComp_Wcloginingles_Component) != 0 )
				{
					// The unit is cast to short, as in the other login slot.
					WebComp_Wcloginingles.componentprepare(new Object[] {"W0126",(String)"",(int)AV6DocNro,(int)AV11NroVolume,(short)AV19UndCodSele});
					WebComp_Wcloginingles.componentbind(new Object[] {(String)"",(String)"",(String)""});
				}
				// The branches are exclusive, so each load runs this lookup only once. Exactly S
				// fills the social slot, and any other result hides tab 16.
				if ( StringUtil.StrCmp(new retornaindicadorseexistevinculofacebook(context).executeUdp(  AV6DocNro,  AV11NroVolume), "S") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcsocialnetworks_Component), StringUtil.Lower( "QuariRen106")) != 0 )
					{
						WebComp_Wcsocialnetworks = getWebComponent(GetType(), "GeneXus.Programs", "quariren106", new Object[] {context} );
						WebComp_Wcsocialnetworks.ComponentInit();
						WebComp_Wcsocialnetworks.Name = "QuariRen106";
						WebComp_Wcsocialnetworks_Component = "QuariRen106";
					}
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWcsocialnetworks), StringUtil.Lower( WebComp_Wcsocialnetworks_Component)) != 0 )
					{
						WebComp_Wcsocialnetworks.setjustcreated();
					}
					if ( StringUtil.Len( WebComp_Wcsocialnetworks_Component) != 0 )
					{
						WebComp_Wcsocialnetworks.componentprepare(new Object[] {"W0134",(String)"",(int)AV6DocNro,(int)AV11NroVolume});
						WebComp_Wcsocialnetworks.componentbind(new Object[] {(String)"",(String)""});
					}
				}
				else
				{
					this.executeUsercontrolMethod("", false, "TAB1Container", "HideTab", "", new Object[] {(short)16});
				}
			}
			// Runs after either branch. It looks up the type code for the reader code filled at
			// the start, so it depends on retornaleitorcorrente having run first.
			new pgsp064(context ).execute( AV20UsbCod, out  AV27TiuCod) ;
			// The statistic is always recorded with unit code 0, never with the selected unit or
			// the unit returned by garnorex256.
			AV28UndCodEstatistica = 0;
			// Uses AV6DocNro as it stands now. For serials, that is the value left by garnorex256, not
			// necessarily the one the page received.
			new gravaestatisticadaconsulta(context ).execute(  AV6DocNro,  AV28UndCodEstatistica,  AV27TiuCod) ;
		}
	}
}
