/*
 * Pairs one Associate with one AssocAssignType through two read/write properties that store and
 * return values without any checks.
 */
namespace PELSALOR
{
    public class scAssociateAssocAssignType
    {
        private Associate _associate;
        private AssocAssignType _assocAssignType;

        public Associate associate
        {
            get { return _associate; }
            set { _associate = value; }
        }
        public AssocAssignType assocAssignType 
        {
            get { return _assocAssignType; }
            set { _assocAssignType = value; }
        }
    }
}
