/*
 * Outcome of a naming rule check with value equality on IsValid and ErrorContent. The shared
 * ValidResultResult is the only valid instance, since the public constructor always sets IsValid
 * to false, even for a null message.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class NamingRuleResult
    {
        public static NamingRuleResult ValidResultResult { get; } = new NamingRuleResult()
        {
            IsValid = true
        };
        
        public string ErrorContent { get; }

        public bool IsValid { get; private set; }

        private NamingRuleResult()
        {
            IsValid = false;
            ErrorContent = null;
        }

        public NamingRuleResult(string errorContent)
        {
            IsValid = false;
            ErrorContent = errorContent;
        }

        public override int GetHashCode()
        {
            // A null message hashes as int.MinValue, so the valid instance hashes to 1 ^
            // int.MinValue, because true hashes to 1.
            var l_errorContentHash = ErrorContent == null ? int.MinValue : ErrorContent.GetHashCode();
            return IsValid.GetHashCode() ^ l_errorContentHash;
        }

        public override bool Equals(object obj)
        {
            // obj is typed as object here, so == is reference equality and does not re-enter the
            // overloaded operator.
            if (obj == this)
            {
                return true;
            }

            if (obj is NamingRuleResult l_namingRuleResult)
            {
                return IsValid == l_namingRuleResult.IsValid && ErrorContent == l_namingRuleResult.ErrorContent;
            }

            return false;
        }

        public static bool operator ==(NamingRuleResult left, NamingRuleResult right)
        {
            // object.Equals handles nulls on either side before it calls the instance Equals.
            return Equals(left, right);
        }

        public static bool operator !=(NamingRuleResult left, NamingRuleResult right)
        {
            return !Equals(left, right);
        }
    }
}
