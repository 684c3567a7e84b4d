using System.Collections.Generic;

namespace NorreDex.Data
{
    public class OdstraněnéPřidanéSpoje
    {
        public List<Spoj> OdstraněnéSpoje;
        public List<Spoj> PřidanéSpoje;

        /// <summary>
        /// Keeps both list references as passed, with no copy and no null check, so caller changes
        /// show here.
        /// </summary>
        public OdstraněnéPřidanéSpoje(List<Spoj> odstraněnéSpoje, List<Spoj> přidanéSpoje)
        {
            PřidanéSpoje = přidanéSpoje;
            OdstraněnéSpoje = odstraněnéSpoje;
        }
    }
}
