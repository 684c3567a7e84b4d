namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Bázová třída pro hlášení týkající se vlaku
    /// </summary>
    public abstract class HlášeníVlaku : Hlášení
    {
        /// <summary>
        /// Datový objekt obsahující informace o hlášeném vlaku
        /// </summary>
        protected Vlak _vlak;
        public Vlak HlášenýVlak
        {
            get { return _vlak; }
        }
        /// <summary>
        /// Vlastnost, vracející textové označení vlaku (označení + číslo + jméno)
        /// </summary>
        public override string OznačeníVlaku
        {
            get
            {
                // The label is the kind, a space and the number; a kind rendered as "Os" with
                // number 2415 gives "Os 2415".
                string celé = _vlak.Druh.ToString() + " " + _vlak.ČísloSpoje;
                // The name is appended only when it is not an empty string, so unnamed trains get
                // no trailing space.
                if (_vlak.JménoSpoje != "") celé += " " + _vlak.JménoSpoje;
                return celé;
            }
        }

        /// <summary>
        /// Konstruktor armaturní a rozhlasové hlášky vlaků
        /// </summary>
        /// <param name="hlášení">Druh hlášení</param>
        /// <param name="první">True, pokud se jedná o první hlášku z párových dvojic</param>
        /// <param name="vlak">Datová třída s informacemi o vlaku</param>
        /// <param name="jazyk">Použitý jazyk</param>
        /// <param name="defaultníJazyk">True, pokud je hláška v defaultním jazyce</param>
        public HlášeníVlaku(DruhyHlášení hlášení, bool první, Vlak vlak, string jazyk, bool defaultníJazyk)
            : base(hlášení, první, jazyk, defaultníJazyk)
        {
            // The train is stored after the base constructor has run, so anything the base does
            // cannot read it yet.
            this._vlak = vlak;
        }
    }
}
