namespace BeldaNo
{
    // Each box writes its value to the message the view edits as it is typed (a value that is not a
    // number yet leaves it); hexadecimal shows the values again in the other base.
    public unsafe partial class frmCustomPGNSourceAddress
    {
        protected void DeviceClassTextChanged() => *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_DeviceClass) = (byte)Value(tbDeviceClass.Text, *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_DeviceClass));

        protected void DeviceFunctionTextChanged() => *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_DeviceFunction) = (byte)Value(tbDeviceFunction.Text, *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_DeviceFunction));

        protected void DeviceInstanceTextChanged() => *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_Instance) = (byte)Value(tbInstance.Text, *Module1.zxq(&m_VC->m_CustomPGNViewControllerMessage.m_Instance));

        protected void ManufacturerTextChanged() => *Module1.zxo(&m_VC->m_CustomPGNViewControllerMessage.m_ManufacturerID) = (ushort)Value(tbManufacturerId.Text, *Module1.zxo(&m_VC->m_CustomPGNViewControllerMessage.m_ManufacturerID));

        protected void UniqueIdTextChanged() => *Module1.zyy(&m_VC->m_CustomPGNViewControllerMessage.m_UniqueID) = (uint)Value(tbUniqueId.Text, *Module1.zyy(&m_VC->m_CustomPGNViewControllerMessage.m_UniqueID));

        protected void HexCheckChanged() => Populate();

        private long Value(string text, long current)
        {
            long value;
            return Globals.TryParseValue(text, out value) ? value : current;
        }
    }
}
