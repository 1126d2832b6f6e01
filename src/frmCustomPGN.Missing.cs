/*
 * Gives the custom PGN form its OK-time check and short static forwarders to Module1. The name
 * control is validated first and the module-and-channel selector second; because the || stops
 * early, the selector is not checked when the name fails. The view controller commits only when
 * both pass. Each wrapper passes the view-controller pointer, and the index where there is one,
 * straight to the Module1 function of the same name.
 */
namespace BeldaNo
{
    // OK's check and commit, and the view calls the form makes by their bare names.
    public partial class frmCustomPGN
    {
        private unsafe bool ValidateAndCommit()
        {
            if (!wNameControl.ValidateAndCommit() || !wModuleAndChannelSelect.ValidateAndCommit())
                return false;
            // The commit runs only after both controls have validated and committed their own
            // values.
            Module1.wrap_view_configure_commit_custom_pgn(m_VC);
            return true;
        }

        private static unsafe void wrap_view_configure_add_custom_pgn(CustomPGNViewController* vc) => Module1.wrap_view_configure_add_custom_pgn(vc);
        private static unsafe void wrap_view_configure_edit_custom_pgn(CustomPGNViewController* vc, int index) => Module1.wrap_view_configure_edit_custom_pgn(vc, index);
        private static unsafe uint wrap_view_configure_eeprom_size(CustomPGNViewController* vc) => Module1.wrap_view_configure_eeprom_size(vc);
        private static unsafe int wrap_view_configure_num_allocated_custom_pgn(CustomPGNViewController* vc) => Module1.wrap_view_configure_num_allocated_custom_pgn(vc);
        private static unsafe int wrap_view_configure_get_num_resources(CustomPGNViewController* vc) => Module1.wrap_view_configure_get_num_resources(vc);
        private static unsafe int wrap_view_configure_get_num_used_resources(CustomPGNViewController* vc) => Module1.wrap_view_configure_get_num_used_resources(vc);
        private static unsafe ModuleAndChannelSelectViewController* to_module_and_channel_select_view_controller(CustomPGNViewController* vc) => Module1.to_module_and_channel_select_view_controller(vc);
    }
}
