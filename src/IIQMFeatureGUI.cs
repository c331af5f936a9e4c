/*
 * Feature backed by a settable WPF control and a default Python script path.
 */
namespace IQMContracts
{
    public interface IIQMFeatureGUI : IIQMFeature
    {
        System.Windows.Controls.Control IQMControl { get; set; }

        void AddNewControlObject();
        string DefaultPythonScriptPath { get; set; }
    }
}
