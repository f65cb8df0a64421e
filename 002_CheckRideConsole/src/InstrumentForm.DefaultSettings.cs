/*
 * Fills the application's INI file with built-in defaults and moves older entries to newer forms,
 * all in one partial InstrumentForm method that makes a long run of IniFile calls. Section names,
 * key names and fixed text values are fetched through StringLookup.zr; typed defaults come from
 * static defaults classes and are passed through ToString. Most blocks test one key with
 * IniFile.KeyExists and, when that key is absent, write a whole group of keys. A few blocks run
 * only when a key is present and pass null for a set of keys. Two later blocks read stored text
 * with ReadValueAlt and rewrite entries only when the text parses as an integer or equals a known
 * old value. The blocks share no state but the INI file and one scratch integer, so their order
 * matters where a later block tests or rewrites keys an earlier one writes.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Compression;
using System.Data.SQLite;
using System.Speech.Synthesis;
using NAudio.Wave;

public sealed partial class InstrumentForm : Form {
        /// <summary>
        /// Returns nothing; its whole effect is on the INI file through IniFile. Most blocks are
        /// guarded by a missing key, so once their guard keys exist a second call writes nothing in
        /// them. The blocks guarded by a present key, or by text that parses as an integer, can act
        /// again on each call for as long as the stored data still matches their test. Blocks run
        /// top to bottom, and some later blocks test keys that earlier ones write, so moving a
        /// block can change which writes happen on a fresh file.
        /// </summary>
        private void InitializeDefaults()
		{
			// Pattern used by nearly every block below: KeyExists is negated, so the writes run
			// only when the key is absent and a value the user already stored stays as it is. In
			// every KeyExists, ReadValueAlt and WriteValue call here the section comes first and
			// the key second.
			bool flag = !IniFile.KeyExists(StringLookup.zr(-1937021994), StringLookup.zr(-1937021956));
			if (flag)
			{
				// WriteValue is given text or null in every call in this method, so each typed
				// default is turned into a string with ToString. If a default is a floating-point
				// number, ToString with no arguments formats it with the current culture, so
				// whatever reads the entry back has to parse it with that same culture.
				IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937021956), AppEnvironment.ShowTooltips.ToString());
			}
			// Tests only the first key of the first of twelve sections. When that key is absent,
			// all sixty writes below run, five keys in each of twelve sections, and they overwrite
			// any of the other fifty-nine entries that already exist. A file that holds that one
			// key but lacks others in these sections gets nothing from this block.
			bool flag2 = !IniFile.KeyExists(StringLookup.zr(-1937021977), StringLookup.zr(-1937002871));
			if (flag2)
			{
				// Every one of the twelve sections gets the same five key names in the same order.
				// The first two keys take string defaults as they stand and the last three take
				// values converted with ToString. Each section draws all five of its values from
				// one defaults class, here ListenerSettings, so changing that class changes only
				// this section's seeds.
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937002871), ListenerSettings.ListenerName);
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022194), ListenerSettings.BindAddress);
				// The three converted values per section always fill the third, fourth and fifth
				// key names. For this section those are PrimaryPort, SecondaryPort and
				// TertiaryPort, in that order.
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022146), ListenerSettings.PrimaryPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022167), ListenerSettings.SecondaryPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022114), ListenerSettings.TertiaryPort.ToString());
				// Second section, seeded from ResultCodes. The ten sections after it repeat the
				// same five-key layout from Settings, ErrorCodes, StatusCodes, PortSettings,
				// Messages, PortNumbers, CommandDefaults, ReplyCodes, ServiceCodes and
				// CommandCodes, in that order. The later block that adds a sixth key to these
				// sections visits them in this same order.
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937002871), ResultCodes.HelpText);
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022194), ResultCodes.HelpCaption);
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022146), ResultCodes.CodeSuccess.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022167), ResultCodes.CodeWarning.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022114), ResultCodes.CodeError.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937002871), Settings.DefaultText);
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022194), Settings.TextValue);
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022146), Settings.FirstCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022167), Settings.SecondCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022114), Settings.ThirdCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937002871), ErrorCodes.EmptyErrorText);
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022194), ErrorCodes.ErrorMessagePrefix);
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022146), ErrorCodes.ErrorCodeInvalidInput.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022167), ErrorCodes.ErrorCodeOutOfRange.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022114), ErrorCodes.ErrorCodeNotFound.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937002871), StatusCodes.Blank);
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022194), StatusCodes.DefaultLabel);
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022146), StatusCodes.PrimaryCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022167), StatusCodes.SecondaryCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022114), StatusCodes.TertiaryCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937002871), PortSettings.HostName);
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022194), PortSettings.BindAddress);
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022146), PortSettings.PrimaryPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022167), PortSettings.SecondaryPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022114), PortSettings.TertiaryPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937002871), Messages.EmptyMessage);
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022194), Messages.DefaultMessage);
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022146), Messages.ErrorCodeOne.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022167), Messages.ErrorCodeTwo.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022114), Messages.ErrorCodeThree.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937002871), PortNumbers.Hostname);
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022194), PortNumbers.IpAddress);
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022146), PortNumbers.PortSend.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022167), PortNumbers.PortReceive.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022114), PortNumbers.PortControl.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937002871), CommandDefaults.TextDefault08);
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022194), CommandDefaults.SettingsFileName);
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022146), CommandDefaults.MenuCommand01.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022167), CommandDefaults.MenuCommand02.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022114), CommandDefaults.MenuCommand03.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937002871), ReplyCodes.EmptyMessage);
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022194), ReplyCodes.ResponseMessage);
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022146), ReplyCodes.InvalidRequestCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022167), ReplyCodes.InvalidArgumentCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022114), ReplyCodes.NotFoundCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937002871), ServiceCodes.EmptyValue);
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022194), ServiceCodes.ServiceUrl);
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022146), ServiceCodes.ReadErrorCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022167), ServiceCodes.WriteErrorCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022114), ServiceCodes.TimeoutErrorCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937002871), CommandCodes.AuthToken);
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022194), CommandCodes.BaseAddress);
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022146), CommandCodes.CommandPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022167), CommandCodes.StatusPort.ToString());
				// Last of the sixty writes. A section added to this group must also be listed in
				// the sixth-key block further down, because that block names the twelve sections
				// one by one instead of looping over them.
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022114), CommandCodes.DataPort.ToString());
			}
			// First of two keys in this section, each with a guard of its own.
			bool flag3 = !IniFile.KeyExists(StringLookup.zr(-1937022391), StringLookup.zr(-1937022349));
			if (flag3)
			{
				IniFile.WriteValue(StringLookup.zr(-1937022391), StringLookup.zr(-1937022349), AppEnvironment.UseMetric.ToString());
			}
			// Tested on its own key instead of sharing the previous test, so a file that already
			// has the first key of this section still receives this one.
			bool flag4 = !IniFile.KeyExists(StringLookup.zr(-1937022391), StringLookup.zr(-1937022363));
			if (flag4)
			{
				IniFile.WriteValue(StringLookup.zr(-1937022391), StringLookup.zr(-1937022363), AppEnvironment.WindowWidth.ToString());
			}
			// Tests the first of three keys and, when it is missing, writes one fixed text from
			// StringLookup.zr to all three. A later block in this method tests this same section
			// and first key for presence and passes null as the value for these three key names.
			bool flag5 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021521));
			if (flag5)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021521), StringLookup.zr(-1937045787));
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021484), StringLookup.zr(-1937045787));
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021443), StringLookup.zr(-1937045787));
			}
			// Most single-key guards from here on test keys in the same section, the one the
			// alert, display and UI blocks also fill. Giving each key its own guard lets a key be
			// added to a file that already holds the others.
			bool flag6 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021467));
			if (flag6)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021467), Toggles.IsEnabled.ToString());
			}
			bool flag7 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021682));
			if (flag7)
			{
				// Seeded from AlertOptions.RefreshSeconds through ToString, so the stored entry is
				// the text form of whatever that property holds when this runs.
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021682), AlertOptions.RefreshSeconds.ToString());
			}
			// Tests the first section's first key. When that key is absent, each of twelve
			// sections gets the same two keys with the same two fixed values, twenty-four writes
			// in all. These twelve sections, in this order, are the ones the large threshold block
			// at the end of the method fills, so a change to the section list has to be made in
			// both places.
			bool flag8 = !IniFile.KeyExists(StringLookup.zr(-1937021653), StringLookup.zr(-1937021621));
			if (flag8)
			{
				// Within each section the first key gets one fixed text and the second key
				// another, and every section receives the same pair.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
			}
			// One more section gets the same two keys and values. It has its own guard, so it is
			// seeded even when the twelve sections above already hold theirs. The sensor-defaults
			// block later fills this same section from SensorDefaults.
			bool flag9 = !IniFile.KeyExists(StringLookup.zr(-1937020989), StringLookup.zr(-1937021621));
			if (flag9)
			{
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937021621), StringLookup.zr(-1936990935));
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937021575), StringLookup.zr(-1936990728));
			}
			// Two keys in a further section both take one fixed text. The same lookup supplies the
			// third key of the four-key fixed-text block near the palette code, so those entries
			// start with the same text.
			bool flag10 = !IniFile.KeyExists(StringLookup.zr(-1937020939), StringLookup.zr(-1937004876));
			if (flag10)
			{
				IniFile.WriteValue(StringLookup.zr(-1937020939), StringLookup.zr(-1937004876), StringLookup.zr(-1937020953));
				IniFile.WriteValue(StringLookup.zr(-1937020939), StringLookup.zr(-1937021155), StringLookup.zr(-1937020953));
			}
			// A single AlertOptions value written under its own key, with its own guard, into the
			// main section.
			bool flag11 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021181));
			if (flag11)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021181), AlertOptions.ShowWind.ToString());
			}
			// Adds a sixth key name to the twelve sections filled by the five-key block above, in
			// the same section order. It has its own guard on the first section, so files seeded
			// before this key name was written still receive it. On a file with none of these keys
			// both blocks run in the same call. As in the five-key block, the other eleven
			// sections are written whenever the first one lacks the key.
			bool flag12 = !IniFile.KeyExists(StringLookup.zr(-1937021977), StringLookup.zr(-1937021146));
			if (flag12)
			{
				// Each section keeps drawing from the defaults class it used for its first five
				// keys, so for example the ListenerSettings section gets ControlPort here and the
				// CommandCodes section gets EventPort at the end.
				IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937021146), ListenerSettings.ControlPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937021146), ResultCodes.CodeFatal.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937021146), Settings.FourthCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937021146), ErrorCodes.ErrorCodeGeneral.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937021146), StatusCodes.BaseCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937021146), PortSettings.ControlPort.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937021146), Messages.ErrorCodeFour.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937021146), PortNumbers.PortStatus.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937021146), CommandDefaults.MenuCommand04.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937021146), ReplyCodes.SuccessCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937021146), ServiceCodes.MissingFileCode.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937021146), CommandCodes.EventPort.ToString());
			}
			// Runs only when the key is present, the reverse of the guards around it. It passes
			// null as the value for six keys in this section and then makes one last call with
			// null for both key and value. The lookup that names this section is the same one the
			// first block uses as a key name, but there it sits in the key position.
			bool flag13 = IniFile.KeyExists(StringLookup.zr(-1937021956), StringLookup.zr(-1937021111));
			if (flag13)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021111), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021062), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021065), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021083), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021299), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), StringLookup.zr(-1937021259), null);
				IniFile.WriteValue(StringLookup.zr(-1937021956), null, null);
			}
			// Tests the first of nine keys in the main section. When it is absent, seven
			// AlertOptions values are written through ToString and the last two are written as
			// text. The last key name here is also used in the next block under a different
			// section, and each copy is stored and guarded on its own.
			bool flag14 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021219));
			if (flag14)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021219), AlertOptions.AlarmOnHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021192), AlertOptions.AlarmOnWind.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021203), AlertOptions.AlarmOnSolar.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021418), AlertOptions.AlarmOnLow.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021380), AlertOptions.AlarmOnRain.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021403), AlertOptions.AlarmOnSoil.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021362), AlertOptions.AlarmOnLeaf.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021325), AlertOptions.TrendDownLabel);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020519), AlertOptions.TrendUpLabel);
			}
			// Tested by section and key together, so the key of the same name written just above
			// to the main section does not stop this write.
			bool flag15 = !IniFile.KeyExists(StringLookup.zr(-1937020531), StringLookup.zr(-1937020519));
			if (flag15)
			{
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020519), DisplayOptions.DefaultTheme);
			}
			// Tests the first of fifteen keys and, when it is absent, writes all fifteen to the
			// main section: twelve values from AlertOptions and three empty strings. The block
			// right after this one passes null for fourteen of these key names in a different
			// section, every name except the one seeded from ShowGust.
			bool flag16 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937020489));
			if (flag16)
			{
				// The three locals all start as string.Empty and are never reassigned, so the
				// three keys they feed are written with empty text, not null. They are declared in
				// a different order from the one they are written in, which has no effect because
				// all three are equal.
				string secondText = string.Empty;
				string firstText = string.Empty;
				string thirdText = string.Empty;
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020489), AlertOptions.ShowRain.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020456), AlertOptions.ShowSolar.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020474), AlertOptions.ArchiveMinutes.ToString());
				// StationNote and StationId are already text and go in unconverted; the
				// AlertOptions values on the lines around them pass through ToString.
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020436), AlertOptions.StationNote);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020664), AlertOptions.StationId);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020622), AlertOptions.UseMetricUnits.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020633), AlertOptions.ShowGust.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020588), AlertOptions.UseAltitudeCorrection.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020546), AlertOptions.ShowSoil.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020569), AlertOptions.ShowLeaf.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), firstText);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), secondText);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), thirdText);
				// The block ends with two label texts from AlertOptions, written as they stand.
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020728), AlertOptions.PressureLabel);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020676), AlertOptions.TempLabel);
			}
			// Runs when the first of these key names is present in the section the theme block
			// writes to. It then passes null as the value for fourteen keys in that section, the
			// same names the previous block seeds under the main section. Both the test and the
			// writes use that other section, so the main section's copies are not touched here.
			bool flag17 = IniFile.KeyExists(StringLookup.zr(-1937020531), StringLookup.zr(-1937020489));
			if (flag17)
			{
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020489), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020456), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020474), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020436), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020664), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020622), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020588), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020546), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020569), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020792), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020751), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020709), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020728), null);
				IniFile.WriteValue(StringLookup.zr(-1937020531), StringLookup.zr(-1937020676), null);
			}
			// Two UiSettings values, LineWidth and FontSize, written through ToString only when
			// the first key is missing.
			bool flag18 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937020704));
			if (flag18)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020704), UiSettings.LineWidth.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020917), UiSettings.FontSize.ToString());
			}
			// Three AppEnvironment values go to the section of the very first block. Only the
			// first is converted with ToString; LicenseKey and UserName are written as the text
			// they hold.
			bool flag19 = !IniFile.KeyExists(StringLookup.zr(-1937021994), StringLookup.zr(-1937020878));
			if (flag19)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937020878), AppEnvironment.IsRegistered.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937020837), AppEnvironment.LicenseKey);
				IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937020862), AppEnvironment.UserName);
			}
			// Each of the next three keys has its own guard, so any one of them can be added
			// without the others.
			bool flag20 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937020813));
			if (flag20)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020813), AlertOptions.ShowTrend.ToString());
			}
			bool flag21 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937020011));
			if (flag21)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020011), AlertOptions.ShowForecast.ToString());
			}
			bool flag22 = !IniFile.KeyExists(StringLookup.zr(-1937021994), StringLookup.zr(-1937019986));
			if (flag22)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937019986), AppEnvironment.Edition);
			}
			// Tests for the presence of the first key that the earlier three-key fixed-text block
			// seeds, and passes null as the value for the same three key names in the same
			// section.
			bool flag23 = IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937021521));
			if (flag23)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021521), null);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021484), null);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021443), null);
			}
			// Four keys in the main section, each given a fixed text from StringLookup.zr. Only
			// the first is tested, so the other three are written whenever it is missing.
			bool flag24 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937019942));
			if (flag24)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019942), StringLookup.zr(-1937019912));
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019913), StringLookup.zr(-1937020143));
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020146), StringLookup.zr(-1937020953));
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020105), StringLookup.zr(-1937020078));
			}
			// Takes the parsed number from both TryParse calls below; only whether parsing
			// succeeds decides which block runs.
			int num;
			// Reads one stored entry and checks whether its text is an integer; only then are the
			// palette keys rewritten with the Name of each ColorPalette entry. For example, stored
			// text such as -16777216 parses and starts the rewrite, while text made only of
			// letters does not. int.TryParse returns false for null or empty input, so such a
			// value leaves the palette keys as they are.
			bool flag25 = int.TryParse(IniFile.ReadValueAlt(StringLookup.zr(-1937020085), StringLookup.zr(-1937020037)), out num);
			if (flag25)
			{
				// The first write replaces the very key just tested. While the Name written there
				// is not integer text, TryParse fails on later calls and this block does not
				// repeat.
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020037), ColorPalette.Swatch1.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020055), ColorPalette.Swatch2.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020270), ColorPalette.Swatch3.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020288), ColorPalette.Swatch4.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020235), ColorPalette.Swatch5.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020253), ColorPalette.Swatch6.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020196), ColorPalette.Swatch7.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020214), ColorPalette.Swatch8.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020217), ColorPalette.Swatch9.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020163), ColorPalette.Swatch10.Name);
				// Swatch numbers do not follow the write order: 15 to 20 come before 11 to 14, and
				// 21 is last. Each key is tied to its swatch only by its own line, so reordering
				// whole lines does not change what is stored, but changing the key or swatch on
				// one line does.
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020178), ColorPalette.Swatch15.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020388), ColorPalette.Swatch16.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020415), ColorPalette.Swatch17.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020366), ColorPalette.Swatch18.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937041524), ColorPalette.Swatch19.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020382), ColorPalette.Swatch20.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020324), ColorPalette.Swatch11.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020343), ColorPalette.Swatch12.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020295), ColorPalette.Swatch13.Name);
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020309), ColorPalette.Swatch14.Name);
				// Last of twenty-one writes; all of Swatch1 to Swatch21 are stored, one per key.
				IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937019496), ColorPalette.Swatch21.Name);
			}
			// A second integer test, on an entry in another section. When that text parses, ten
			// numbered sections are checked and any stored text equal to a known old value is
			// replaced. The out variable is reused from the palette test and simply overwritten.
			bool flag26 = int.TryParse(IniFile.ReadValueAlt(StringLookup.zr(-1937019508), StringLookup.zr(-1937047455)), out num);
			if (flag26)
			{
				// Visits ten sections whose names are one lookup prefix followed by a digit from
				// i.ToString(), so prefix plus 0 through prefix plus 9; a section numbered 10 or
				// above is never visited. The loop does not change the guard entry, so it runs
				// again on each call while that entry still parses, but by then only values still
				// equal to an old text are rewritten.
				for (int i = 0; i < 10; i++)
				{
					// First key of each numbered section. Its stored value is compared with up to
					// four old texts in turn, using == on strings, which is an ordinal,
					// case-sensitive comparison, and the first match is replaced by its paired new
					// text. A value equal to none of them is left as it is. Each comparison reads
					// the file again instead of keeping the value; once a branch matches it
					// writes, and the comparisons after it are skipped.
					bool flag27 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455)) == StringLookup.zr(-1937019463);
					if (flag27)
					{
						IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455), StringLookup.zr(-1937006021));
					}
					else
					{
						// Reached only when the first old text did not match; the entry is read
						// again before this comparison.
						bool flag28 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455)) == StringLookup.zr(-1937019466);
						if (flag28)
						{
							IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455), StringLookup.zr(-1937019487));
						}
						else
						{
							bool flag29 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455)) == StringLookup.zr(-1937019434);
							if (flag29)
							{
								IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455), StringLookup.zr(-1937019450));
							}
							else
							{
								bool flag30 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455)) == StringLookup.zr(-1937019401);
								if (flag30)
								{
									// Fourth and last mapping for this key. Another old value
									// would need one more else-if branch here, reading and writing
									// the same numbered section and key.
									IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937047455), StringLookup.zr(-1937019424));
								}
							}
						}
					}
					// Second key of the same numbered section, checked after the first key
					// whatever happened there. Two different old texts both map to one new text,
					// which is the same lookup the first key's first mapping writes. The first old
					// text tested here is also the first one tested for the other key.
					bool flag31 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937046656)) == StringLookup.zr(-1937019463);
					if (flag31)
					{
						IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937046656), StringLookup.zr(-1937006021));
					}
					else
					{
						// Second old text for this key, tested only when the first did not match;
						// it ends up with the same replacement as the first.
						bool flag32 = IniFile.ReadValueAlt(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937046656)) == StringLookup.zr(-1937019618);
						if (flag32)
						{
							IniFile.WriteValue(StringLookup.zr(-1937047466) + i.ToString(), StringLookup.zr(-1937046656), StringLookup.zr(-1937006021));
						}
					}
				}
			}
			// Tests the first of ten UI keys in the main section. When it is absent, four text
			// values and six ToString values from UiSettings are written, and any of the other
			// nine that already exist are overwritten.
			bool flag33 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937019634));
			if (flag33)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019634), UiSettings.PrimaryTitle);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019594), UiSettings.SecondaryTitle);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019554), UiSettings.Remarks);
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019526), UiSettings.Tag);
				// From here on the UiSettings values pass through ToString, unlike the four texts
				// above.
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019546), UiSettings.ShowToolbar.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019774), UiSettings.ShowStatusBar.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019729), UiSettings.EnableSound.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019704), UiSettings.EnableAnimation.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019669), UiSettings.UseDarkTheme.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019893), UiSettings.AutoSave.ToString());
			}
			// Fills the section seeded earlier with the two fixed keys, writing twenty-seven
			// values from SensorDefaults, all through ToString. Only the first key is tested, so
			// when it is missing the other twenty-six are overwritten even if present. The first
			// fourteen key names here match, in the same order, the first fourteen key groups of
			// the threshold block that follows for twelve other sections.
			bool flag34 = !IniFile.KeyExists(StringLookup.zr(-1937020989), StringLookup.zr(-1937019861));
			if (flag34)
			{
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019861), SensorDefaults.RainOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019812), SensorDefaults.RangeLimitC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019837), SensorDefaults.LimitE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019785), SensorDefaults.LimitH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018981), SensorDefaults.ScaleE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018996), SensorDefaults.StepI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018959), SensorDefaults.StepE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018971), SensorDefaults.StepH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018935), SensorDefaults.OffsetF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018893), SensorDefaults.OffsetI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018907), SensorDefaults.OffsetG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019123), SensorDefaults.OffsetJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019083), SensorDefaults.OffsetH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019054), SensorDefaults.OffsetK.ToString());
				// These two key names appear only in this section's list; the threshold block that
				// follows does not write them, so from this point the two lists no longer line up
				// position by position.
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937002161), SensorDefaults.WindLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019013), SensorDefaults.HumidityLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019030), SensorDefaults.RangeLowA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019237), SensorDefaults.RangeLowB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019256), SensorDefaults.RangeHighA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019207), SensorDefaults.RangeHighB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019218), SensorDefaults.RangeBaseA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019172), SensorDefaults.RangeBaseA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019198), SensorDefaults.DisplayUnitB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019149), SensorDefaults.DisplayUnitC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019168), SensorDefaults.DisplayLabelA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019376), SensorDefaults.DisplayLabelB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019391), SensorDefaults.DisplayLabelC.ToString());
			}
			// Single fixed-text keys in the main section, each under its own guard.
			bool flag35 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937019338));
			if (flag35)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019338), StringLookup.zr(-1937019354));
			}
			bool flag36 = !IniFile.KeyExists(StringLookup.zr(-1937021562), StringLookup.zr(-1937019299));
			if (flag36)
			{
				IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019299), StringLookup.zr(-1937004556));
			}
			// Tests one key in the first of the twelve sections that were seeded with two fixed
			// keys earlier. When that key is absent, twenty-four key names are written into each
			// of those sections, 288 writes in all. Any of the other 287 entries already present
			// is overwritten, and a file that has the guard key gets none of them.
			bool flag37 = !IniFile.KeyExists(StringLookup.zr(-1937021653), StringLookup.zr(-1937019861));
			if (flag37)
			{
				// The writes are grouped by key: each run of twelve lines writes one key name to
				// the sections in the fixed order set by the two-key block. In most groups the
				// twelve positions draw from WeatherAlarmLimits, PrimaryThresholds,
				// EnvironmentDefaults, Thresholds, SecondarySensorDefaults, WeatherAlarmDefaults,
				// SecondaryThresholds, StationDefaults, WeatherDefaults, StationDefaults2,
				// FallbackDefaults and AltWeatherDefaults, in that order. To change one section's
				// seed for a key, find that key's group and the line at that section's position.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019861), WeatherAlarmLimits.RainLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019861), PrimaryThresholds.MinimumReading.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019861), EnvironmentDefaults.MinimumAltitude.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019861), Thresholds.Limit06.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019861), SecondarySensorDefaults.OffsetX.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019861), WeatherAlarmDefaults.DefaultRainLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019861), SecondaryThresholds.AltMinimumReading.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019861), StationDefaults.RainMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019861), WeatherDefaults.LowerBound.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019861), StationDefaults2.AlertMinimum.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019861), FallbackDefaults.FallbackRainMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019861), AltWeatherDefaults.LowerBound.ToString());
				// Second key group. In every group the sixth line reads the first line's property
				// name with a Default prefix, as with LeafMaxLimit and DefaultLeafMaxLimit here.
				// Those two sections therefore start with equal values for a key whenever the
				// paired properties agree.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019812), WeatherAlarmLimits.LeafMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019812), PrimaryThresholds.MaxSpanC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019812), EnvironmentDefaults.DistanceLimitHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019812), Thresholds.Limit18.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019812), SecondarySensorDefaults.LimitZ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019812), WeatherAlarmDefaults.DefaultLeafMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019812), SecondaryThresholds.AltMaxSpanC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019812), StationDefaults.UvLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019812), WeatherDefaults.Distance.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019812), StationDefaults2.HighBandThreshold.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019812), FallbackDefaults.FallbackUvLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019812), AltWeatherDefaults.Distance.ToString());
				// Third group. The property names differ from section to section, for instance
				// WindMaxLimit, LimitG and BearingLimitHigh, so it is the key name and not the
				// property name that ties these twelve values together.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019837), WeatherAlarmLimits.WindMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019837), PrimaryThresholds.LimitG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019837), EnvironmentDefaults.BearingLimitHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019837), Thresholds.Limit24.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019837), SecondarySensorDefaults.LimitU.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019837), WeatherAlarmDefaults.DefaultWindMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019837), SecondaryThresholds.AltLimitG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019837), StationDefaults.GustLimitHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019837), WeatherDefaults.RangeA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019837), StationDefaults2.RangeThresholdB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019837), FallbackDefaults.FallbackGustLimitHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019837), AltWeatherDefaults.RangeA.ToString());
				// In every group the seventh line reads the second line's property name with an
				// Alt prefix, as with LimitJ and AltLimitJ here, so the PrimaryThresholds and
				// SecondaryThresholds sections are seeded key for key from paired properties.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019785), WeatherAlarmLimits.GustMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019785), PrimaryThresholds.LimitJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019785), EnvironmentDefaults.SpeedLimitHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019785), Thresholds.Limit30.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019785), SecondarySensorDefaults.LimitR.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019785), WeatherAlarmDefaults.DefaultGustMaxLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019785), SecondaryThresholds.AltLimitJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019785), StationDefaults.DewLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019785), WeatherDefaults.RangeB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019785), StationDefaults2.RangeThresholdD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019785), FallbackDefaults.FallbackDewLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019785), AltWeatherDefaults.RangeB.ToString());
				// Fifth group. A thirteenth section would need a line at the same position in each
				// of the twenty-four groups, and an entry in the two-key block earlier so it also
				// gets the fixed keys.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018981), WeatherAlarmLimits.WindHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018981), PrimaryThresholds.SpanF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018981), EnvironmentDefaults.BearingLimitMid.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018981), Thresholds.Limit23.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018981), SecondarySensorDefaults.CycleU.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018981), WeatherAlarmDefaults.DefaultWindHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018981), SecondaryThresholds.AltSpanF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018981), StationDefaults.GustMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018981), WeatherDefaults.AngleC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018981), StationDefaults2.RangeMaximumB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018981), FallbackDefaults.FallbackGustMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018981), AltWeatherDefaults.AngleC.ToString());
				// In every group the eleventh line reads the eighth line's property name with a
				// Fallback prefix, as with DewMax and FallbackDewMax here.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018996), WeatherAlarmLimits.GustHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018996), PrimaryThresholds.SpanI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018996), EnvironmentDefaults.SpeedCeilingValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018996), Thresholds.Limit29.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018996), SecondarySensorDefaults.CycleR.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018996), WeatherAlarmDefaults.DefaultGustHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018996), SecondaryThresholds.AltSpanI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018996), StationDefaults.DewMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018996), WeatherDefaults.AngleE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018996), StationDefaults2.RangeMaximumD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018996), FallbackDefaults.FallbackDewMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018996), AltWeatherDefaults.AngleE.ToString());
				// In every group the ninth and twelfth lines read properties of the same name on
				// WeatherDefaults and AltWeatherDefaults, here OffsetF on both, so those two
				// sections start equal for a key whenever the two classes agree.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018959), WeatherAlarmLimits.WindLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018959), PrimaryThresholds.OffsetF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018959), EnvironmentDefaults.BearingMinValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018959), Thresholds.Limit22.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018959), SecondarySensorDefaults.OffsetU.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018959), WeatherAlarmDefaults.DefaultWindLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018959), SecondaryThresholds.AltOffsetF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018959), StationDefaults.GustMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018959), WeatherDefaults.OffsetF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018959), StationDefaults2.RangeOffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018959), FallbackDefaults.FallbackGustMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018959), AltWeatherDefaults.OffsetF.ToString());
				// Each value is read from its class property when this line runs, so whatever
				// those properties hold at that moment is what gets stored; a later change to a
				// property does not alter entries already in the file.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018971), WeatherAlarmLimits.GustLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018971), PrimaryThresholds.OffsetI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018971), EnvironmentDefaults.SpeedMinValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018971), Thresholds.Limit28.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018971), SecondarySensorDefaults.OffsetR.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018971), WeatherAlarmDefaults.DefaultGustLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018971), SecondaryThresholds.AltOffsetI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018971), StationDefaults.DewMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018971), WeatherDefaults.OffsetI.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018971), StationDefaults2.RangeOffsetC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018971), FallbackDefaults.FallbackDewMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018971), AltWeatherDefaults.OffsetI.ToString());
				// Ninth group; like the others it writes all twelve sections in one pass, so a
				// partial run of this block is never kept apart from the rest.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018935), WeatherAlarmLimits.WindOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018935), PrimaryThresholds.OffsetG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018935), EnvironmentDefaults.BearingFloorValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018935), Thresholds.Limit25.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018935), SecondarySensorDefaults.OffsetT.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018935), WeatherAlarmDefaults.DefaultWindOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018935), SecondaryThresholds.AltOffsetG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018935), StationDefaults.PressureMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018935), WeatherDefaults.OffsetG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018935), StationDefaults2.RangeMinimumB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018935), FallbackDefaults.FallbackPressureMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018935), AltWeatherDefaults.OffsetG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018893), WeatherAlarmLimits.GustOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018893), PrimaryThresholds.OffsetJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018893), EnvironmentDefaults.SpeedFloorLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018893), Thresholds.Limit31.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018893), SecondarySensorDefaults.OffsetQ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018893), WeatherAlarmDefaults.DefaultGustOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018893), SecondaryThresholds.AltOffsetJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018893), StationDefaults.CloudMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018893), WeatherDefaults.OffsetJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018893), StationDefaults2.RangeMinimumD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018893), FallbackDefaults.FallbackCloudMin.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018893), AltWeatherDefaults.OffsetJ.ToString());
				// Eleventh group, following the same twelve-line shape as every group before and
				// after it.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018907), WeatherAlarmLimits.WindLimitB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018907), PrimaryThresholds.SpanG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018907), EnvironmentDefaults.BearingCeilingValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018907), Thresholds.Limit26.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018907), SecondarySensorDefaults.CycleT.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018907), WeatherAlarmDefaults.DefaultWindLimitB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018907), SecondaryThresholds.AltSpanG.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018907), StationDefaults.PressureMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018907), WeatherDefaults.AngleD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018907), StationDefaults2.RangeMaximumC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018907), FallbackDefaults.FallbackPressureMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018907), AltWeatherDefaults.AngleD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019123), WeatherAlarmLimits.GustLimitB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019123), PrimaryThresholds.SpanJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019123), EnvironmentDefaults.SpeedCeilingLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019123), Thresholds.Limit32.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019123), SecondarySensorDefaults.CycleQ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019123), WeatherAlarmDefaults.DefaultGustLimitB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019123), SecondaryThresholds.AltSpanJ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019123), StationDefaults.CloudMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019123), WeatherDefaults.AngleF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019123), StationDefaults2.RangeMaximumE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019123), FallbackDefaults.FallbackCloudMax.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019123), AltWeatherDefaults.AngleF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019083), WeatherAlarmLimits.WindOffsetB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019083), PrimaryThresholds.OffsetH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019083), EnvironmentDefaults.SpeedFloorValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019083), Thresholds.Limit27.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019083), SecondarySensorDefaults.OffsetS.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019083), WeatherAlarmDefaults.DefaultWindOffsetB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019083), SecondaryThresholds.AltOffsetH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019083), StationDefaults.PressureOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019083), WeatherDefaults.OffsetH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019083), StationDefaults2.RangeMinimumC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019083), FallbackDefaults.FallbackPressureOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019083), AltWeatherDefaults.OffsetH.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019054), WeatherAlarmLimits.GustOffsetB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019054), PrimaryThresholds.OffsetK.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019054), EnvironmentDefaults.SpeedZeroValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019054), Thresholds.Limit33.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019054), SecondarySensorDefaults.OffsetP.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019054), WeatherAlarmDefaults.DefaultGustOffsetB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019054), SecondaryThresholds.AltOffsetK.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019054), StationDefaults.CloudOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019054), WeatherDefaults.OffsetK.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019054), WeatherDefaults.OffsetK.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019054), FallbackDefaults.FallbackCloudOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019054), AltWeatherDefaults.OffsetK.ToString());
				// The remaining groups use key names that the SensorDefaults section also
				// receives, but only after its two extra keys, so the position-by-position match
				// with that section's list ends at the group before this one.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019030), WeatherAlarmLimits.SolarLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019030), PrimaryThresholds.RangeStartA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019030), EnvironmentDefaults.LowBandUpperLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019030), Thresholds.Limit10.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019030), SecondarySensorDefaults.RangeLowX.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019030), WeatherAlarmDefaults.DefaultSolarLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019030), SecondaryThresholds.AltRangeStartA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019030), StationDefaults.HumidityLow.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019030), WeatherDefaults.ThresholdA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019030), StationDefaults2.LowBandMinimum.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019030), FallbackDefaults.FallbackHumidityLow.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019030), AltWeatherDefaults.ThresholdA.ToString());
				// Sixteenth group. Property names in the EnvironmentDefaults and StationDefaults2
				// lines switch here from limit names to band names such as MidBandUpperLimit and
				// MidBandMinimum, but they still fill the same positions.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019237), WeatherAlarmLimits.SoilLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019237), PrimaryThresholds.RangeStartB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019237), EnvironmentDefaults.MidBandUpperLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019237), Thresholds.Limit13.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019237), SecondarySensorDefaults.RangeLimitY.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019237), WeatherAlarmDefaults.DefaultSoilLowLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019237), SecondaryThresholds.AltRangeStartB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019237), StationDefaults.SolarLow.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019237), WeatherDefaults.ThresholdC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019237), StationDefaults2.MidBandMinimum.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019237), FallbackDefaults.FallbackSolarLow.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019237), AltWeatherDefaults.ThresholdC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019256), WeatherAlarmLimits.SolarHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019256), PrimaryThresholds.RangeEndA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019256), EnvironmentDefaults.LowBandMaxValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019256), Thresholds.Limit11.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019256), SecondarySensorDefaults.RangeHighX.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019256), WeatherAlarmDefaults.DefaultSolarHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019256), SecondaryThresholds.AltRangeEndA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019256), StationDefaults.HumidityHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019256), WeatherDefaults.ThresholdB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019256), StationDefaults2.LowBandMaximum.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019256), FallbackDefaults.FallbackHumidityHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019256), AltWeatherDefaults.ThresholdB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019207), WeatherAlarmLimits.SoilHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019207), PrimaryThresholds.RangeEndB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019207), EnvironmentDefaults.MidBandMaxValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019207), Thresholds.Limit14.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019207), SecondarySensorDefaults.RangeMaxY.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019207), WeatherAlarmDefaults.DefaultSoilHighLimit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019207), SecondaryThresholds.AltRangeEndB.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019207), StationDefaults.SolarHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019207), WeatherDefaults.ThresholdD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019207), StationDefaults2.MidBandMaximum.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019207), FallbackDefaults.FallbackSolarHigh.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019207), AltWeatherDefaults.ThresholdD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019324), WeatherAlarmLimits.SolarOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019324), PrimaryThresholds.RangeOffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019324), EnvironmentDefaults.LowBandMinValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019324), Thresholds.Limit12.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019324), SecondarySensorDefaults.RangeBaseX.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019324), WeatherAlarmDefaults.DefaultSolarOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019324), SecondaryThresholds.AltRangeOffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019324), StationDefaults.HumidityOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019324), WeatherDefaults.OffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019324), StationDefaults2.LowBandOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019324), FallbackDefaults.FallbackHumidityOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019324), AltWeatherDefaults.OffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937019281), WeatherAlarmLimits.SolarOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937019281), PrimaryThresholds.RangeOffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937019281), EnvironmentDefaults.LowBandMinValue.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937019281), Thresholds.Limit12.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937019281), SecondarySensorDefaults.RangeBaseX.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937019281), WeatherAlarmDefaults.DefaultSolarOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937019281), SecondaryThresholds.AltRangeOffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937019281), StationDefaults.HumidityOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937019281), WeatherDefaults.OffsetA.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937019281), StationDefaults2.LowBandOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937019281), FallbackDefaults.FallbackHumidityOffset.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937019281), AltWeatherDefaults.OffsetA.ToString());
				// The last four groups write defaults whose property names contain Label, Unit,
				// Caption or Symbol. They are still passed through ToString, which returns a
				// string property's text unchanged.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018474), WeatherAlarmLimits.SoilUnitAlt.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018474), PrimaryThresholds.LabelFour.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018474), EnvironmentDefaults.MidBandUnitLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018474), Thresholds.Caption07.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018474), SecondarySensorDefaults.DisplayUnitY.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018474), WeatherAlarmDefaults.DefaultSoilUnitAlt.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018474), SecondaryThresholds.AltLabelFour.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018474), StationDefaults.AltUnitSymbol.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018474), WeatherDefaults.LabelKeyD.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018474), StationDefaults2.MidBandUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018474), FallbackDefaults.FallbackAltUnitSymbol.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018474), AltWeatherDefaults.LabelKeyD.ToString());
				// Twenty-second group. The paired-name rules hold here as well: LeafUnitAlt with
				// DefaultLeafUnitAlt, LabelSix with AltLabelSix, ModeSymbol with
				// FallbackModeSymbol, and LabelKeyF on both weather classes.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018440), WeatherAlarmLimits.LeafUnitAlt.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018440), PrimaryThresholds.LabelSix.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018440), EnvironmentDefaults.HighBandUnitLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018440), Thresholds.Caption09.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018440), SecondarySensorDefaults.DisplayUnitZ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018440), WeatherAlarmDefaults.DefaultLeafUnitAlt.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018440), SecondaryThresholds.AltLabelSix.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018440), StationDefaults.ModeSymbol.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018440), WeatherDefaults.LabelKeyF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018440), StationDefaults2.HighBandUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018440), FallbackDefaults.FallbackModeSymbol.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018440), AltWeatherDefaults.LabelKeyF.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018462), WeatherAlarmLimits.SoilUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018462), PrimaryThresholds.LabelThree.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018462), EnvironmentDefaults.MidBandLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018462), Thresholds.Caption06.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018462), SecondarySensorDefaults.DisplayLabelY.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018462), WeatherAlarmDefaults.DefaultSoilUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018462), SecondaryThresholds.AltLabelThree.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018462), StationDefaults.AltUnitLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018462), WeatherDefaults.LabelKeyC.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018462), StationDefaults2.MidBandLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018462), FallbackDefaults.FallbackAltUnitLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018462), AltWeatherDefaults.LabelKeyC.ToString());
				// Final group. Because the block tests only its first key, a key name appended
				// here would not reach files that already hold that guard key; a new key needs its
				// own missing-key guard, as the sixth-key block gives the twelve earlier sections.
				IniFile.WriteValue(StringLookup.zr(-1937021653), StringLookup.zr(-1937018412), WeatherAlarmLimits.LeafUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021587), StringLookup.zr(-1937018412), PrimaryThresholds.LabelFive.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021811), StringLookup.zr(-1937018412), EnvironmentDefaults.HighBandLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021779), StringLookup.zr(-1937018412), Thresholds.Caption08.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021747), StringLookup.zr(-1937018412), SecondarySensorDefaults.DisplayLabelZ.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021715), StringLookup.zr(-1937018412), WeatherAlarmDefaults.DefaultLeafUnit.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021939), StringLookup.zr(-1937018412), SecondaryThresholds.AltLabelFive.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021907), StringLookup.zr(-1937018412), StationDefaults.ModeLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021875), StringLookup.zr(-1937018412), WeatherDefaults.LabelKeyE.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021843), StringLookup.zr(-1937018412), StationDefaults2.HighBandLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021043), StringLookup.zr(-1937018412), FallbackDefaults.FallbackModeLabel.ToString());
				IniFile.WriteValue(StringLookup.zr(-1937021022), StringLookup.zr(-1937018412), AltWeatherDefaults.LabelKeyE.ToString());
			}
		}
}
