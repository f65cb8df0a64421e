// One replay sample of a session: position and flight values (Coefficient01-49), three precisions, a title
// and a note, as InstrumentForm.AddParameterSet records them into EventList.Events.
internal sealed class ParameterSet
{
	public int IntegerSetting = 0;

	public double Coefficient01 = 0.0;

	public double Coefficient02 = 0.0;

	public double Coefficient03 = 0.0;

	public double Coefficient04 = 0.0;

	public double Coefficient05 = 0.0;

	public double Coefficient06 = 0.0;

	public double Coefficient07 = 0.0;

	public double Coefficient08 = 0.0;

	public double Coefficient09 = 0.0;

	public double Coefficient10 = 0.0;

	public double Coefficient11 = 0.0;

	public double Coefficient12 = 0.0;

	public double Coefficient13 = 0.0;

	public double Coefficient14 = 0.0;

	public double Coefficient15 = 0.0;

	public double Coefficient16 = 0.0;

	public double Coefficient17 = 0.0;

	public double Coefficient18 = 0.0;

	public double Coefficient19 = 0.0;

	public double Coefficient20 = 0.0;

	public double Coefficient21 = 0.0;

	public double Coefficient22 = 0.0;

	public double Coefficient23 = 0.0;

	public double Coefficient24 = 0.0;

	public double Coefficient25 = 0.0;

	public double Coefficient26 = 0.0;

	public double Coefficient27 = 0.0;

	public double Coefficient28 = 0.0;

	public double Coefficient29 = 0.0;

	public double Coefficient30 = 0.0;

	public double Coefficient31 = 0.0;

	public double Coefficient32 = 0.0;

	public double Coefficient33 = 0.0;

	public double Coefficient34 = 0.0;

	public double Coefficient35 = 0.0;

	public double Coefficient36 = 0.0;

	public int DecimalPlaces01 = 0;

	public int DecimalPlaces02 = 0;

	public int DecimalPlaces03 = 0;

	public double Coefficient37 = 0.0;

	public double Coefficient38 = 0.0;

	public double Coefficient39 = 0.0;

	public double Coefficient40 = 0.0;

	public double Coefficient41 = 0.0;

	public double Coefficient42 = 0.0;

	public double Coefficient43 = 0.0;

	public double Coefficient44 = 0.0;

	public double Coefficient45 = 0.0;

	public double Coefficient46 = 0.0;

	public double Coefficient47 = 0.0;

	public string TitleText = string.Empty;

	public double Coefficient48 = 0.0;

	public double Coefficient49 = 0.0;

	public string NoteText = string.Empty;
}
