using System.Collections.Generic;

namespace KALx00
{
    /// <summary>
    /// Languages in the order of the Sprache list: the index of that list is cast to this type.
    /// </summary>
    public enum LangType { D, E, F, I, S }

    /// <summary>
    /// Which limits of the bound parameter a label shows after its text.
    /// </summary>
    public enum MinMax { None, Min, Max, MinMax }

    /// <summary>
    /// Pressure units in the order of the Einheit list.
    /// </summary>
    public enum unitD { kPa, Pa, hPa, mbar, Psi, Torr, mmHg, mmH2O, inHg, inH2O }

    /// <summary>
    /// Language table: five texts per key in LangType order. Texts of entries added with
    /// scaleType.D carry the name of the current pressure unit.
    /// </summary>
    public class clsLang
    {
        private class Eintrag
        {
            public string[] Texte;
            public scaleType Skala;
            public MinMax Grenzen;
        }

        private Dictionary<string, Eintrag> Tabelle = new Dictionary<string, Eintrag>();

        public LangType CurrentLang = LangType.E;
        public unitD UnitD = unitD.hPa;

        public void Add(string key, string[] texts)
        {
            Add(key, texts, scaleType.None, MinMax.None);
        }

        public void Add(string key, string[] texts, scaleType scale, MinMax minMax)
        {
            Tabelle[key] = new Eintrag { Texte = texts, Skala = scale, Grenzen = minMax };
        }

        /// <summary>
        /// The text of the current language, "" for an unknown key.
        /// </summary>
        public string GetText(string key)
        {
            Eintrag E;
            if (!Tabelle.TryGetValue(key, out E)) { return ""; }
            string S = E.Texte[(int)CurrentLang];
            if (E.Skala == scaleType.D && S != "")
            {
                S = S + " [" + UnitD.ToString() + "]";
            }
            return S;
        }

        public MinMax GetMinMax(string key)
        {
            Eintrag E;
            return Tabelle.TryGetValue(key, out E) ? E.Grenzen : MinMax.None;
        }

        public void SetMinMax(string key, MinMax value)
        {
            Eintrag E;
            if (Tabelle.TryGetValue(key, out E)) { E.Grenzen = value; }
        }
    }
}
