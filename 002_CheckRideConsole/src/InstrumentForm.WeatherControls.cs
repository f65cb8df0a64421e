using PerpetuumSoft.Framework;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation;
using PerpetuumSoft.Instrumentation.Grids;
using PerpetuumSoft.Instrumentation.Licensing;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Primitives;
using PerpetuumSoft.Instrumentation.Windows;
using PerpetuumSoft.Reporting;
using PerpetuumSoft.Reporting.Export;
using PerpetuumSoft.Reporting.Export.Pdf;
using PerpetuumSoft.Reporting.Preview.Native;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    private void HandleInstrumentClick(object sender, MouseEventArgs e)
    {
        Element elementAt = this.PrimaryWidget.GetElementAt(e.X, e.Y);
        if (elementAt == null) return;
        if (string.Compare(elementAt.Name, StringLookup.zr(-1937065698)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065723)) == 0)
        {
            Slider stepSlider = ((Element)this.PrimaryWidget.Instrument).GetObject(StringLookup.zr(-1937017658)) as Slider;
            QuestionForm question = new QuestionForm();
            question.SetMessage(StringLookup.zr(-1937065688));
            if (question.ShowDialog() == DialogResult.Yes)
            {
                ((SliderBase)stepSlider).Value = 0.0;
                SensorDefaults.StepC = 0.0;
                return;
            }
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065651)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065624)) == 0)
        {
            Slider stepSlider2 = ((Element)this.PrimaryWidget.Instrument).GetObject(StringLookup.zr(-1937017734)) as Slider;
            QuestionForm question2 = new QuestionForm();
            question2.SetMessage(StringLookup.zr(-1937065825));
            if (question2.ShowDialog() == DialogResult.Yes)
            {
                ((SliderBase)stepSlider2).Value = 0.0;
                SensorDefaults.StepE = 0.0;
                return;
            }
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065808)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065761)) == 0)
        {
            Slider stepSlider3 = ((Element)this.PrimaryWidget.Instrument).GetObject(StringLookup.zr(-1937016834)) as Slider;
            QuestionForm question3 = new QuestionForm();
            question3.SetMessage(StringLookup.zr(-1937065790));
            if (question3.ShowDialog() == DialogResult.Yes)
            {
                ((SliderBase)stepSlider3).Value = 0.0;
                SensorDefaults.StepH = 0.0;
                return;
            }
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065753)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065982)) == 0)
        {
            ((SliderBase)this.offsetSlider02).Value = 1.0;
            ((SliderBase)this.offsetSlider03).Value = 1.0;
            GaugeSettingsForm settingsForm = new GaugeSettingsForm();
            settingsForm.SetTitle(StringLookup.zr(-1937065937));
            settingsForm.ShowDialog();
            this.UpdateValueSliders();
            settingsForm.Dispose();
            ((SliderBase)this.offsetSlider02).Value = 0.0;
            ((SliderBase)this.offsetSlider03).Value = 0.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065902)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065863)) == 0)
        {
            ((SliderBase)this.offsetSlider02).Value = 1.0;
            ((SliderBase)this.offsetSlider03).Value = 1.0;
            GaugeSettingsForm settingsForm2 = new GaugeSettingsForm();
            settingsForm2.SetTitle(StringLookup.zr(-1937065062));
            settingsForm2.ShowDialog();
            this.UpdateValueSliders();
            settingsForm2.Dispose();
            ((SliderBase)this.offsetSlider02).Value = 0.0;
            ((SliderBase)this.offsetSlider03).Value = 0.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065079)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937065036)) == 0)
        {
            ((SliderBase)this.offsetSlider02).Value = 1.0;
            ((SliderBase)this.offsetSlider03).Value = 1.0;
            GaugeSettingsForm settingsForm3 = new GaugeSettingsForm();
            settingsForm3.SetTitle(StringLookup.zr(-1937065007));
            settingsForm3.ShowDialog();
            this.UpdateValueSliders();
            settingsForm3.Dispose();
            ((SliderBase)this.offsetSlider02).Value = 0.0;
            ((SliderBase)this.offsetSlider03).Value = 0.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065020)) == 0)
        {
            if (SensorDefaults.CycleC + 100.0 > 360.0)
            {
                SensorDefaults.CycleC = SensorDefaults.CycleC + 100.0 - 360.0;
            }
            else
            {
                SensorDefaults.CycleC += 100.0;
            }
            ((SliderBase)this.SpeedSlider).Value = SensorDefaults.CycleC;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064985)) == 0)
        {
            if (SensorDefaults.CycleC - 100.0 < 0.0)
            {
                SensorDefaults.CycleC = SensorDefaults.CycleC - 100.0 + 360.0;
            }
            else
            {
                SensorDefaults.CycleC -= 100.0;
            }
            ((SliderBase)this.SpeedSlider).Value = SensorDefaults.CycleC;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065209)) == 0)
        {
            if (SensorDefaults.CycleC + 10.0 > 360.0)
            {
                SensorDefaults.CycleC = SensorDefaults.CycleC + 10.0 - 360.0;
            }
            else
            {
                SensorDefaults.CycleC += 10.0;
            }
            ((SliderBase)this.SpeedSlider).Value = SensorDefaults.CycleC;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065182)) == 0)
        {
            if (SensorDefaults.CycleC - 10.0 < 0.0)
            {
                SensorDefaults.CycleC = SensorDefaults.CycleC - 10.0 + 360.0;
            }
            else
            {
                SensorDefaults.CycleC -= 10.0;
            }
            ((SliderBase)this.SpeedSlider).Value = SensorDefaults.CycleC;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065138)) == 0)
        {
            if (SensorDefaults.OffsetE + 5.0 > 90.0)
            {
                SensorDefaults.OffsetE = 90.0;
            }
            else
            {
                SensorDefaults.OffsetE += 5.0;
            }
            ((SliderBase)this.OffsetSlider).Value = SensorDefaults.OffsetE;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065099)) == 0)
        {
            if (SensorDefaults.OffsetE - 5.0 < 0.0)
            {
                SensorDefaults.OffsetE = 0.0;
            }
            else
            {
                SensorDefaults.OffsetE -= 5.0;
            }
            ((SliderBase)this.OffsetSlider).Value = SensorDefaults.OffsetE;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065327)) == 0)
        {
            if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
            {
                SensorDefaults.WindLimit = UnitConverter.FahrenheitToCelsius(UnitConverter.CelsiusToFahrenheit(SensorDefaults.WindLimit) - 1.0);
            }
            else
            {
                SensorDefaults.WindLimit--;
            }
            ((SliderBase)this.AltitudeSlider).Value = SensorDefaults.WindLimit;
            if (!SensorDefaults.FlagC)
            {
                this.UpdateValueSliders();
            }
            this.UpdateReadout();
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065286)) == 0)
        {
            if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
            {
                SensorDefaults.WindLimit = UnitConverter.FahrenheitToCelsius(UnitConverter.CelsiusToFahrenheit(SensorDefaults.WindLimit) + 1.0);
            }
            else
            {
                SensorDefaults.WindLimit++;
            }
            ((SliderBase)this.AltitudeSlider).Value = SensorDefaults.WindLimit;
            if (!SensorDefaults.FlagC)
            {
                this.UpdateValueSliders();
            }
            this.UpdateReadout();
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065298)) == 0)
        {
            if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
            {
                SensorDefaults.HumidityLimit = UnitConverter.FahrenheitToCelsius(UnitConverter.CelsiusToFahrenheit(SensorDefaults.HumidityLimit) - 1.0);
            }
            else
            {
                SensorDefaults.HumidityLimit--;
            }
            ((SliderBase)this.TimeMinuteSlider).Value = SensorDefaults.HumidityLimit;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065262)) == 0)
        {
            if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
            {
                SensorDefaults.HumidityLimit = UnitConverter.FahrenheitToCelsius(UnitConverter.CelsiusToFahrenheit(SensorDefaults.HumidityLimit) + 1.0);
            }
            else
            {
                SensorDefaults.HumidityLimit++;
            }
            ((SliderBase)this.TimeMinuteSlider).Value = SensorDefaults.HumidityLimit;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065279)) == 0)
        {
            if (LabelTexts2.SubtitleText != StringLookup.zr(-1937005140))
            {
                SensorDefaults.PressureReference = (SensorDefaults.PressureReference * 33.86389923095703 - 1.0) / 33.86389923095703;
            }
            else
            {
                SensorDefaults.PressureReference -= 1.0;
            }
            ((SliderBase)this.TimeSecondSlider).Value = SensorDefaults.PressureReference;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065246)) == 0)
        {
            if (LabelTexts2.SubtitleText != StringLookup.zr(-1937005140))
            {
                SensorDefaults.PressureReference = (SensorDefaults.PressureReference * 33.86389923095703 + 1.0) / 33.86389923095703;
            }
            else
            {
                SensorDefaults.PressureReference += 1.0;
            }
            ((SliderBase)this.TimeSecondSlider).Value = SensorDefaults.PressureReference;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065458)) == 0)
        {
            SensorDefaults.PressureReference -= 0.01f;
            ((SliderBase)this.TimeSecondSlider).Value = SensorDefaults.PressureReference;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065429)) == 0)
        {
            SensorDefaults.PressureReference += 0.01f;
            ((SliderBase)this.TimeSecondSlider).Value = SensorDefaults.PressureReference;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065385)) == 0)
        {
            if (((SliderBase)this.DegreesSlider).Value + 1.0 > 23.0)
            {
                ((SliderBase)this.DegreesSlider).Value = 0.0;
            }
            else
            {
                ((SliderBase)this.DegreesSlider).Value = ((SliderBase)this.DegreesSlider).Value + 1.0;
            }
            SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937065348)) == 0)
        {
            if (((SliderBase)this.DegreesSlider).Value - 1.0 < 0.0)
            {
                ((SliderBase)this.DegreesSlider).Value = 23.0;
            }
            else
            {
                ((SliderBase)this.DegreesSlider).Value = ((SliderBase)this.DegreesSlider).Value - 1.0;
            }
            SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064550)) == 0)
        {
            if (((SliderBase)this.MinutesSlider).Value + 5.0 > 59.0)
            {
                ((SliderBase)this.MinutesSlider).Value = 0.0;
            }
            else
            {
                ((SliderBase)this.MinutesSlider).Value = ((SliderBase)this.MinutesSlider).Value + 5.0;
            }
            SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064575)) == 0)
        {
            if (((SliderBase)this.MinutesSlider).Value - 5.0 < 0.0)
            {
                ((SliderBase)this.MinutesSlider).Value = 55.0;
            }
            else
            {
                ((SliderBase)this.MinutesSlider).Value = ((SliderBase)this.MinutesSlider).Value - 5.0;
            }
            SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064531)) == 0)
        {
            SensorDefaults.AlarmLatched = !SensorDefaults.AlarmLatched;
            if (SensorDefaults.AlarmLatched)
            {
                ((SliderBase)this.EnabledSlider).Value = 1.0;
                return;
            }
            ((SliderBase)this.EnabledSlider).Value = 0.0;
            return;
        }
        else
        {
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064502)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937064449)) == 0)
            {
                KeypadForm windKeypad = new KeypadForm();
                windKeypad.SetTitle(StringLookup.zr(-1937064480));
                if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                {
                    double rounded = System.Math.Round(UnitConverter.CelsiusToFahrenheit(SensorDefaults.WindLimit), 0);
                    windKeypad.SetDisplayText(rounded.ToString());
                }
                else
                {
                    double rounded = System.Math.Round(SensorDefaults.WindLimit, 0);
                    windKeypad.SetDisplayText(rounded.ToString());
                }
                windKeypad.ShowDialog();
                if (windKeypad.DialogResult == DialogResult.OK && windKeypad.GetDisplayText() != string.Empty)
                {
                    if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                    {
                        SensorDefaults.WindLimit = UnitConverter.FahrenheitToCelsius(System.Convert.ToDouble(windKeypad.GetDisplayText()));
                    }
                    else
                    {
                        SensorDefaults.WindLimit = System.Convert.ToDouble(windKeypad.GetDisplayText());
                    }
                    ((SliderBase)this.AltitudeSlider).Value = SensorDefaults.WindLimit;
                    return;
                }
                return;
            }
            else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064683)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937064641)) == 0)
            {
                KeypadForm humidityKeypad = new KeypadForm();
                humidityKeypad.SetTitle(StringLookup.zr(-1937064671));
                if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                {
                    double rounded = System.Math.Round(UnitConverter.CelsiusToFahrenheit(SensorDefaults.HumidityLimit), 0);
                    humidityKeypad.SetDisplayText(rounded.ToString());
                }
                else
                {
                    double rounded = System.Math.Round(SensorDefaults.HumidityLimit, 0);
                    humidityKeypad.SetDisplayText(rounded.ToString());
                }
                humidityKeypad.ShowDialog();
                if (humidityKeypad.DialogResult == DialogResult.OK && humidityKeypad.GetDisplayText() != string.Empty)
                {
                    if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                    {
                        SensorDefaults.HumidityLimit = UnitConverter.FahrenheitToCelsius(System.Convert.ToDouble(humidityKeypad.GetDisplayText()));
                    }
                    else
                    {
                        SensorDefaults.HumidityLimit = System.Convert.ToDouble(humidityKeypad.GetDisplayText());
                    }
                    ((SliderBase)this.TimeMinuteSlider).Value = SensorDefaults.HumidityLimit;
                    return;
                }
                return;
            }
            else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064629)) == 0 || string.Compare(elementAt.Name, StringLookup.zr(-1937064592)) == 0)
            {
                KeypadForm pressureKeypad = new KeypadForm();
                if (LabelTexts2.SubtitleText == StringLookup.zr(-1937005140))
                {
                    pressureKeypad.SetTitle(StringLookup.zr(-1937064808));
                    double rounded = System.Math.Round(SensorDefaults.PressureReference, 2);
                    pressureKeypad.SetDisplayText(rounded.ToString());
                }
                else
                {
                    pressureKeypad.SetTitle(StringLookup.zr(-1937064776));
                    double rounded = System.Math.Round(UnitConverter.InchesOfMercuryToHectopascals(SensorDefaults.PressureReference), 0);
                    pressureKeypad.SetDisplayText(rounded.ToString());
                }
                pressureKeypad.ShowDialog();
                if (pressureKeypad.DialogResult == DialogResult.OK && pressureKeypad.GetDisplayText() != string.Empty)
                {
                    if (LabelTexts2.SubtitleText == StringLookup.zr(-1937005140))
                    {
                        SensorDefaults.PressureReference = System.Convert.ToDouble(pressureKeypad.GetDisplayText());
                    }
                    else
                    {
                        SensorDefaults.PressureReference = UnitConverter.HectopascalsToInchesOfMercury(System.Convert.ToDouble(pressureKeypad.GetDisplayText()));
                    }
                    ((SliderBase)this.TimeSecondSlider).Value = SensorDefaults.PressureReference;
                    return;
                }
                return;
            }
            else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064741)) == 0)
            {
                KeypadForm cycleKeypad = new KeypadForm();
                cycleKeypad.SetTitle(StringLookup.zr(-1937064753));
                cycleKeypad.SetDisplayText(SensorDefaults.CycleC.ToString());
                cycleKeypad.ShowDialog();
                if (cycleKeypad.DialogResult == DialogResult.OK && cycleKeypad.GetDisplayText() != string.Empty && System.Convert.ToDouble(cycleKeypad.GetDisplayText()) >= 0.0 && System.Convert.ToDouble(cycleKeypad.GetDisplayText()) <= 360.0)
                {
                    SensorDefaults.CycleC = System.Convert.ToDouble(cycleKeypad.GetDisplayText());
                    ((SliderBase)this.SpeedSlider).Value = SensorDefaults.CycleC;
                    return;
                }
                return;
            }
            else if (string.Compare(elementAt.Name, StringLookup.zr(-1937064726)) == 0)
            {
                KeypadForm offsetKeypad = new KeypadForm();
                offsetKeypad.SetTitle(StringLookup.zr(-1937064942));
                offsetKeypad.SetDisplayText(SensorDefaults.OffsetE.ToString());
                offsetKeypad.ShowDialog();
                if (offsetKeypad.DialogResult == DialogResult.OK && offsetKeypad.GetDisplayText() != string.Empty && System.Convert.ToDouble(offsetKeypad.GetDisplayText()) >= 0.0 && System.Convert.ToDouble(offsetKeypad.GetDisplayText()) <= 90.0)
                {
                    SensorDefaults.OffsetE = System.Convert.ToDouble(offsetKeypad.GetDisplayText());
                    ((SliderBase)this.OffsetSlider).Value = SensorDefaults.OffsetE;
                    return;
                }
                return;
            }
            else
            {
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064910)) == 0)
                {
                    LabelTexts2.TitleText = StringLookup.zr(-1937005136);
                    ((SliderBase)this.FlagASlider).Value = 1.0;
                    ((SliderBase)this.FlagBSlider).Value = 1.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    this.UpdateReadout();
                    return;
                }
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064924)) == 0)
                {
                    LabelTexts2.TitleText = StringLookup.zr(-1937032851);
                    ((SliderBase)this.FlagASlider).Value = 0.0;
                    ((SliderBase)this.FlagBSlider).Value = 0.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    this.UpdateReadout();
                    return;
                }
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064882)) == 0)
                {
                    LabelTexts2.TitleText = StringLookup.zr(-1937005136);
                    ((SliderBase)this.FlagASlider).Value = 1.0;
                    ((SliderBase)this.FlagBSlider).Value = 1.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    return;
                }
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064845)) == 0)
                {
                    LabelTexts2.TitleText = StringLookup.zr(-1937032851);
                    ((SliderBase)this.FlagASlider).Value = 0.0;
                    ((SliderBase)this.FlagBSlider).Value = 0.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    return;
                }
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064860)) == 0)
                {
                    LabelTexts2.SubtitleText = StringLookup.zr(-1937033091);
                    ((SliderBase)this.FlagCSlider).Value = 1.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    return;
                }
                if (string.Compare(elementAt.Name, StringLookup.zr(-1937064063)) == 0)
                {
                    LabelTexts2.SubtitleText = StringLookup.zr(-1937005140);
                    ((SliderBase)this.FlagCSlider).Value = 0.0;
                    ((Element)this.SecondaryWidget.Instrument).Recalculate();
                    return;
                }
            }
        }
    }
    private void HandleRangeClick(object sender, MouseEventArgs e)
    {
        Element elementAt = this.SecondaryWidget2.GetElementAt(e.X, e.Y);
        if (elementAt == null) return;
        if (string.Compare(elementAt.Name, StringLookup.zr(-1937064020)) == 0)
        {
            KeypadForm lowerKeypad = new KeypadForm();
            lowerKeypad.SetTitle(StringLookup.zr(-1937063978));
            lowerKeypad.SetDisplayText(SensorDefaults.ThresholdLow.ToString());
            lowerKeypad.ShowDialog();
            if (lowerKeypad.DialogResult == DialogResult.OK && lowerKeypad.GetDisplayText() != string.Empty && System.Convert.ToDouble(lowerKeypad.GetDisplayText()) >= 0.0)
            {
                this.SetLowerBound(System.Convert.ToDouble(lowerKeypad.GetDisplayText()), out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            return;
        }
        else if (string.Compare(elementAt.Name, StringLookup.zr(-1937063943)) == 0)
        {
            KeypadForm upperKeypad = new KeypadForm();
            upperKeypad.SetTitle(StringLookup.zr(-1937063965));
            upperKeypad.SetDisplayText(SensorDefaults.ThresholdHigh.ToString());
            upperKeypad.ShowDialog();
            if (upperKeypad.DialogResult == DialogResult.OK && upperKeypad.GetDisplayText() != string.Empty && System.Convert.ToDouble(upperKeypad.GetDisplayText()) >= 0.0)
            {
                this.SetUpperBound(System.Convert.ToDouble(upperKeypad.GetDisplayText()), out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            return;
        }
        else
        {
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064182)) == 0)
            {
                this.SetLowerBound(SensorDefaults.ThresholdLow + 100.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064140)) == 0)
            {
                this.SetLowerBound(SensorDefaults.ThresholdLow - 100.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064105)) == 0)
            {
                this.SetLowerBound(SensorDefaults.ThresholdLow + 1000.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064074)) == 0)
            {
                this.SetLowerBound(SensorDefaults.ThresholdLow - 1000.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064298)) == 0)
            {
                this.SetUpperBound(SensorDefaults.ThresholdHigh + 100.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064268)) == 0)
            {
                this.SetUpperBound(SensorDefaults.ThresholdHigh - 100.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064245)) == 0)
            {
                this.SetUpperBound(SensorDefaults.ThresholdHigh + 1000.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064210)) == 0)
            {
                this.SetUpperBound(SensorDefaults.ThresholdHigh - 1000.0, out SensorDefaults.ThresholdLow, out SensorDefaults.ThresholdHigh);
                ((SliderBase)this.FirstOffsetSlider).Value = SensorDefaults.ThresholdLow;
                ((SliderBase)this.SecondOffsetSlider).Value = SensorDefaults.ThresholdHigh;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937064446)) == 0)
            {
                SensorDefaults.LabelDateFormat = StringLookup.zr(-1936990728);
                this.StatusLabel.Text = SensorDefaults.LabelDateFormat;
                return;
            }
            if (string.Compare(elementAt.Name, StringLookup.zr(-1937018163)) == 0)
            {
                ItemPickerForm picker = new ItemPickerForm();
                if (this.StatusLabel.Text == StringLookup.zr(-1936990728))
                {
                    picker.SetSearchText(string.Empty);
                }
                else
                {
                    picker.SetSearchText(this.StatusLabel.Text);
                }
                picker.ShowDialog();
                if (picker.DialogResult == DialogResult.OK && picker.GetSelectedValue().Length > 0)
                {
                    if (picker.GetSelectedValue().Length >= 1)
                    {
                        SensorDefaults.LabelDateFormat = picker.GetSelectedValue();
                    }
                    else
                    {
                        SensorDefaults.LabelDateFormat = StringLookup.zr(-1936990728);
                    }
                    this.StatusLabel.Text = SensorDefaults.LabelDateFormat;
                    return;
                }
            }
            return;
        }
    }
    private void SetLowerBound(double value, out double lower, out double upper)
    {
        lower = value;
        if (lower < 0.0)
        {
            lower = 0.0;
        }
        upper = SensorDefaults.ThresholdHigh;
        if (ToggleState.Path.Length >= 3 && ToggleState.Path.Substring(0, 3) == StringLookup.zr(-1937041029) && upper - lower < 2000.0)
        {
            lower = upper - 2000.0;
            if (lower < 0.0)
            {
                lower = 0.0;
                upper = 2000.0;
            }
            DialogHelper2.ShowCountdownDialog(StringLookup.zr(-1937064393), StringLookup.zr(-1937064384), 2000);
        }
    }
    private void SetUpperBound(double value, out double lower, out double upper)
    {
        lower = SensorDefaults.ThresholdLow;
        upper = value;
        if (upper < 0.0)
        {
            upper = 0.0;
        }
        if (ToggleState.Path.Length >= 3 && ToggleState.Path.Substring(0, 3) == StringLookup.zr(-1937041029) && value - lower < 2000.0)
        {
            upper = lower + 2000.0;
            DialogHelper2.ShowCountdownDialog(StringLookup.zr(-1937064393), StringLookup.zr(-1937064331), 2000);
        }
    }
    private void OnPresetSelected(object sender, System.EventArgs e)
    {
        if (AppEnvironment.CheckForUpdates)
        {
            if (((SliderBase)this.ZoneSlider).Value == 0.0)
            {
                SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeA;
                ((SliderBase)this.DegreesSlider).Value = PrimeSeeds.SeedPrimeA;
            }
            else if (((SliderBase)this.ZoneSlider).Value == 1.0)
            {
                SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeB;
                ((SliderBase)this.DegreesSlider).Value = PrimeSeeds.SeedPrimeB;
            }
            else if (((SliderBase)this.ZoneSlider).Value == 2.0)
            {
                SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeC;
                ((SliderBase)this.DegreesSlider).Value = PrimeSeeds.SeedPrimeC;
            }
            else if (((SliderBase)this.ZoneSlider).Value == 3.0)
            {
                SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeD;
                ((SliderBase)this.DegreesSlider).Value = PrimeSeeds.SeedPrimeD;
            }
            ((SliderBase)this.MinutesSlider).Value = 0.0;
        }
    }
    private void OnModeChanged(object sender, System.EventArgs e)
    {
        if (((SliderBase)this.StringFlagSlider).Value == 0.0)
        {
            SensorDefaults.LabelTimeFormat = StringLookup.zr(-1936990935);
            return;
        }
        SensorDefaults.LabelTimeFormat = StringLookup.zr(-1936990782);
    }
    private void OnLevelChanged(object sender, System.EventArgs e)
    {
        SensorDefaults.RainOffset = ((SliderBase)this.CountSlider).Value;
    }
    private void OnTimeSliderEnd(object sender, System.EventArgs e)
    {
        AppEnvironment.CheckForUpdates = false;
        SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
        this.UpdateZoneSlider();
        AppEnvironment.CheckForUpdates = true;
    }
    private void OnTimeSliderCommit(object sender, System.EventArgs e)
    {
        AppEnvironment.CheckForUpdates = false;
        SensorDefaults.TemperatureLow = ((SliderBase)this.DegreesSlider).Value + ((SliderBase)this.MinutesSlider).Value / 60.0;
        this.UpdateZoneSlider();
        AppEnvironment.CheckForUpdates = true;
    }
    private void OnFieldGChanged(object sender, System.EventArgs e)
    {
        SensorDefaults.StepD = ((SliderBase)this.DelaySlider).Value;
    }
    private void OnFieldIChanged(object sender, System.EventArgs e)
    {
        SensorDefaults.OffsetD = ((SliderBase)this.GainSlider).Value;
    }
    private void OnPitchChanged(object sender, System.EventArgs e)
    {
        SensorDefaults.OffsetE = ((SliderBase)this.OffsetSlider).Value;
    }
    private void OnPaletteChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.FilterSlider).Value)
        {
            case 0:
                SensorDefaults.TemperatureHigh = Multipliers.ZeroValue;
                return;
            case 1:
                SensorDefaults.TemperatureHigh = Multipliers.HalfValue;
                return;
            case 2:
                SensorDefaults.TemperatureHigh = Multipliers.UnitValue;
                return;
            case 3:
                SensorDefaults.TemperatureHigh = Multipliers.OneAndHalf;
                return;
            case 4:
                SensorDefaults.TemperatureHigh = Multipliers.TwoValue;
                return;
            case 5:
                SensorDefaults.TemperatureHigh = Multipliers.ThreeValue;
                return;
            case 6:
                SensorDefaults.TemperatureHigh = Multipliers.FiveValue;
                return;
            case 7:
                SensorDefaults.TemperatureHigh = Multipliers.TenValue;
                return;
            case 8:
                SensorDefaults.TemperatureHigh = Multipliers.TwentyValue;
                return;
            case 9:
                SensorDefaults.TemperatureHigh = Multipliers.ThirtyValue;
                return;
            default:
                return;
        }
    }
    private void OnScaleChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.StepIndexSlider).Value)
        {
            case 0:
                SensorDefaults.ThresholdBase = 0.0;
                SensorDefaults.DisplayLabelA = StringLookup.zr(-1936990764);
                return;
            case 1:
                SensorDefaults.ThresholdBase = 2.0;
                SensorDefaults.DisplayLabelA = StringLookup.zr(-1937032739);
                return;
            case 2:
                SensorDefaults.ThresholdBase = 4.0;
                SensorDefaults.DisplayLabelA = StringLookup.zr(-1937032757);
                return;
            case 3:
                SensorDefaults.ThresholdBase = 6.0;
                SensorDefaults.DisplayLabelA = StringLookup.zr(-1937032767);
                return;
            case 4:
                SensorDefaults.ThresholdBase = 8.0;
                SensorDefaults.DisplayLabelA = StringLookup.zr(-1937032705);
                return;
            default:
                return;
        }
    }
    private void OnStyleChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.ModeSlider).Value)
        {
            case 0:
                SensorDefaults.DisplayUnitA = LabelKeys.TitleKey;
                return;
            case 1:
                SensorDefaults.DisplayUnitA = LabelKeys.SubtitleKey;
                return;
            case 2:
                SensorDefaults.DisplayUnitA = LabelKeys.HeadingKey;
                return;
            case 3:
                SensorDefaults.DisplayUnitA = LabelKeys.CaptionKey;
                return;
            default:
                return;
        }
    }
    private void OnFilterChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.SpeedModeSlider).Value)
        {
            case 0:
                SensorDefaults.StepC = SizeSteps.StepZero;
                return;
            case 1:
                SensorDefaults.StepC = SizeSteps.StepSmall;
                return;
            case 2:
                SensorDefaults.StepC = SizeSteps.StepMedium;
                return;
            case 3:
                SensorDefaults.StepC = SizeSteps.StepLarge;
                return;
            case 4:
                SensorDefaults.StepC = SizeSteps.StepXLarge;
                return;
            case 5:
                SensorDefaults.StepC = SizeSteps.StepMax;
                return;
            default:
                return;
        }
    }
    private void OnViewModeChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.ChannelSlider).Value)
        {
            case 0:
                SensorDefaults.LabelName = ResourceLabels.LabelOne;
                return;
            case 1:
                SensorDefaults.LabelName = ResourceLabels.LabelTwo;
                return;
            case 2:
                SensorDefaults.LabelName = ResourceLabels.LabelThree;
                return;
            case 3:
                SensorDefaults.LabelName = ResourceLabels.LabelFour;
                return;
            default:
                return;
        }
    }
    private void OnLayoutChanged(object sender, System.EventArgs e)
    {
        switch ((int)((SliderBase)this.RangeSlider).Value)
        {
            case 0:
                SensorDefaults.LabelUnits = Keys2.PrimaryKey;
                return;
            case 1:
                SensorDefaults.LabelUnits = Keys2.SecondaryKey;
                return;
            case 2:
                SensorDefaults.LabelUnits = Keys2.TertiaryKey;
                return;
            default:
                return;
        }
    }
}
