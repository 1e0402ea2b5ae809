namespace Talralor
{
    public partial class DealerUpload
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMMcode;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleVinNumber;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleMake;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleModel;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleBodyType;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleYear;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox txtOverrideVehicleYear;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleTransmisson;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton rdbtnDiesel;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton rdbtnPetrol;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton rdbtnHybrid;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton rdbtnOther;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehiclePrice;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtVehicleMileage;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtVehicleDescription;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtComments;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles1;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles2;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles3;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles4;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles5;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles6;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile flVehicles7;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnVehicleID;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnDealerID;
    }
}
