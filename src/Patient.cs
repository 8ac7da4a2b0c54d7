namespace Fenretra.Arda.Model
{
    /// <summary>
    /// The patient a referral is issued for.
    /// </summary>
    public class Patient
    {
        public string Identifier { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }

        /// <summary>
        /// Names then identifier, for log summaries; a missing name is left out. Falls back to the
        /// type name if formatting fails.
        /// </summary>
        public override string ToString()
        {
            try
            {
                var names = new[] { GivenName, MiddleName, FamilyName }.Where(n => !string.IsNullOrEmpty(n));
                return $"{string.Join(" ", names)}, ЕГН {Identifier}";
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }
    }
}
