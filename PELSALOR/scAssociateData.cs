/*
 * Holds one associate's identity and contact details, and can format them as text in several ways.
 * The constructor calls InitAssoc, which can also be called later to reset every field to its
 * starting value. Most string properties trim spaces both when set and when read, and the login is
 * also upper-cased when set. ToString chooses its layout from ToStringSelect, which starts as
 * NameExt.
 */
using System;

/// <summary>
/// Container class to hold Associate Oriented Data
/// </summary>
namespace PELSALOR
{
    public class scAssociateData
    {
        #region enumerated types
        /// <summary>
        /// Chooses which layout ToString produces; each member maps to one case in the switch
        /// below.
        /// </summary>
        public enum emToStringSelect { NameExt, EmpIdName, SESAName, NameEmail, LoginName, LaborName, BusinessCard }
        #endregion
        // Here are our variables
        #region definition variables
        private int _AssocId;				// ID of our Assocciates record in the database
        private int _AssocEmpId;
        private string _AssocLaborName;
        private string _AssocFirstName;
        private string _AssocLastName;
        private string _AssocLogin;
        private string _AssocSESA;
        private long _AssocUserPriv;
        private string _AssocEmail;
        private bool _AssocQCInsp;
        private bool _AssocActive;
        private string _AssocPhone;
        private string _AssocExt;
        private scAssociateData.emToStringSelect _ToStringSelect;
        #endregion

        #region Properties
        public int AssocId
        {
            get { return _AssocId; }
            set { _AssocId = value; }
        }
        public int AssocEmpId
        {
            get { return _AssocEmpId; }
            set { _AssocEmpId = value; }
        }
        public string AssocLaborName
        {
            get { return _AssocLaborName.Trim(); }
            // The setter calls value.Trim(), so assigning null throws a NullReferenceException;
            // the same holds for the other trimmed setters.
            set { _AssocLaborName = value.Trim(); }
        }
        public string AssocFirstName
        {
            get { return _AssocFirstName.Trim(); }
            set { _AssocFirstName = value.Trim(); }
        }
        public string AssocLastName
        {
            get { return _AssocLastName.Trim(); }
            set { _AssocLastName = value.Trim(); }
        }
        public string AssocLogin
        {
            get { return _AssocLogin.Trim(); }
            // The login is stored upper-case, so "  abc " is kept as "ABC".
            set { _AssocLogin = value.Trim().ToUpper(); }
        }
        public string AssocSESA
        {
            get { return _AssocSESA.Trim(); }
            set { _AssocSESA = value.Trim(); }
        }
        public long AssocUserPriv
        {
            get { return _AssocUserPriv; }
            set { _AssocUserPriv = value; }
        }
        public string AssocEmail
        {
            get { return _AssocEmail.Trim(); }
            set { _AssocEmail = value.Trim(); }
        }
        public bool AssocQCInsp
        {
            get { return _AssocQCInsp; }
            set { _AssocQCInsp = value; }
        }
        public bool AssocActive
        {
            get { return _AssocActive; }
            set { _AssocActive = value; }
        }
        public string AssocPhone
        {
            get { return _AssocPhone.Trim(); }
            set { _AssocPhone = value.Trim(); }
        }
        public string AssocExt
        {
            get { return _AssocExt.Trim(); }
            set { _AssocExt = value.Trim(); }
        }
        /// <summary>
        /// Joins the raw fields with one space, so a first name "Ann" and an empty last name give
        /// "Ann " with a trailing space.
        /// </summary>
        public string AssocName
        {
            get { return (_AssocFirstName.Trim() + " " + _AssocLastName.Trim()); }
        }
        /// <summary>
        /// Builds the same text as the NameExt case of ToString.
        /// </summary>
        public string AssocNameExt
        {
            get { return (_AssocFirstName.Trim() + " " + _AssocLastName.Trim() + " - Ext: " + _AssocExt.Trim()); }
        }
        public scAssociateData.emToStringSelect ToStringSelect
        {
            get { return _ToStringSelect; }
            set { _ToStringSelect = value; }
        }
        #endregion
        #region Constructors
        public scAssociateData()
        {
            InitAssoc();
        }

        /// <summary>
        /// Public, so a caller can reset an existing object. Phone and extension start with fixed
        /// non-empty text rather than empty strings, and the formats that use them show that text
        /// until real values are set.
        /// </summary>
        public void InitAssoc()
        {
            _AssocId = 0;
            _AssocEmpId = 0;
            _AssocLaborName = "";
            _AssocFirstName = "";
            _AssocLastName = "";
            _AssocLogin = "";
            _AssocSESA = "";
            _AssocUserPriv = 0;
            _AssocEmail = "";
            _AssocQCInsp = false;
            _AssocActive = false;
            _AssocPhone = "(555)555-0100";
            _AssocExt = "x";
            _ToStringSelect = emToStringSelect.NameExt;
        }
        #endregion
        #region Overrides
        public override string ToString()
        {
            string sName;
            // The default branch matches NameExt, so an integer cast to the enum outside its
            // members still gives the NameExt layout.
            switch (_ToStringSelect)
            {
                case emToStringSelect.NameExt:
                    // For first name "Ann", last name "Lee" and extension "42", this gives "Ann
                    // Lee - Ext: 42".
                    sName = (this.AssocName.Trim() + " - Ext: " + this.AssocExt.Trim());
                    break;
                case emToStringSelect.EmpIdName:
                    // Uses the Visual Basic conversion helper to turn the employee number into
                    // text, so 123 gives "123 - Ann Lee".
                    sName = (Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.AssocEmpId) + " - " + this.AssocName.Trim());
                    break;
                case emToStringSelect.SESAName:
                    sName = (this.AssocSESA.Trim() + " - " + this.AssocName.Trim());
                    break;
                case emToStringSelect.NameEmail:
                    sName = (this.AssocName.Trim() + " - Email: " + this.AssocEmail.Trim());
                    break;
                case emToStringSelect.LoginName:
                    sName = (this.AssocLogin.Trim() + " - " + this.AssocName.Trim());
                    break;
                case emToStringSelect.LaborName:
                    sName = (this.AssocLaborName.Trim() + " - " + this.AssocName.Trim());
                    break;
                case emToStringSelect.BusinessCard:
                    // " x" is put before the extension, so the starting extension "x" shows as
                    // "xx" in this layout.
                    sName = (this.AssocName.Trim() + " - Phone: " + this.AssocPhone.Trim() + " x" + this.AssocExt.Trim() + " - Email: " + this.AssocEmail.Trim());
                    break;
                default:
                    sName = (this.AssocName.Trim() + " - Ext: " + this.AssocExt.Trim());
                    break;
            }
            return (sName);
        }
        #endregion
    }
}
