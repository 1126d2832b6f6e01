/*
 * Fills the repeat dialog's choice lists: the free repeat channels of the chosen interface, kept
 * in m_AvailableChannels, and the NMEA 2000 instances of the chosen data type, kept in
 * m_PreConfiguredInstances. Each list holds its values in the same order as its combo box items,
 * so a selected index reads the matching value; tank fluid types go into
 * m_PreConfiguredSecondaryInstances at the head of that list.
 */
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmMBRepeatData
	{
		private const int MB_REPEAT_CHANNELS = 16;

		/// <summary>
		/// The repeat indexes of the selected interface that no other repeat record uses.
		/// </summary>
		private unsafe void SetAvailableChannels()
		{
			m_AvailableChannels.Clear();
			cbSelectedChannel.Items.Clear();
			if( cbMBIModules.SelectedIndex < 0 || cbMBIModules.SelectedIndex >= m_MBIConfigs.Count )
				return;
			byte mbInterface = ( (tModuleConfig*)m_MBIConfigs[ cbMBIModules.SelectedIndex ] )->index;
			for( int channel = 0; channel < MB_REPEAT_CHANNELS; channel++ )
			{
				// The repeat index packs the interface index into the high byte and the channel
				// into the low byte: interface 2, channel 5 gives 0x0205.
				ushort index = (ushort)( ( mbInterface << 8 ) | channel );
				bool used = false;
				for( uint i = 0; i < std.VectorBody.Size( &Module1.coo->m_MBRepeaterConfigs ); i++ )
				{
					tMBRepeatData* other = Module1.afyg( Module1.coo->m_MBRepeaterConfigs, i );
					// The record being edited is skipped, so its own current channel is still
					// offered.
					used |= other != m_pMbRepeatDataConfig && other->index == index;
				}
				if( !used )
				{
					m_AvailableChannels.Add( (byte)channel );
					// The label is 1-based, while m_AvailableChannels keeps the 0-based channel at
					// the same position.
					cbSelectedChannel.Items.Add( ( channel + 1 ).ToString() );
				}
			}
			if( cbSelectedChannel.Items.Count > 0 )
				cbSelectedChannel.SelectedIndex = 0;
		}

		/// <summary>
		/// The instances offered for the selected data type: for fluid levels the configured tanks
		/// first (instance and fluid type fixed), then every plain instance; and the secondary
		/// field's choices (AC line, DC source type, fluid type).
		/// </summary>
		private unsafe void SetN2kInstances()
		{
			m_PreConfiguredInstances.Clear();
			m_PreConfiguredSecondaryInstances.Clear();
			cbNMEA2000Instance.Items.Clear();
			cbSecondaryInstanceField.Items.Clear();
			// By default 253 plain instances (0 to 252) are offered; fluid levels allow only 16.
			int instances = 253;
			switch( cbNMEA2000DataType.SelectedIndex )
			{
				case NMEA2000DataTypes.DC:
					cbSecondaryInstanceField.Items.AddRange( new object[] { "Battery", "Alternator", "Converter", "Solar Cell", "Wind Generator" } );
					break;
				case NMEA2000DataTypes.FlUID:
					cbSecondaryInstanceField.Items.AddRange( new object[] { "Fuel", "Fresh Water", "Waste Water", "Live Well", "Oil", "Black Water" } );
					instances = 16;
					tNmea2kOutput* output = &Module1.coo->m_Nmea2kOutput;
					for( uint i = 0; i < output->m_AdFluidInstances.Size(); i++ )
					{
						tZoneAdChannelConfig* tank = output->m_AdFluidInstances[ i ];
						// Only tanks whose analogue mode has its low three bits equal to 1 are
						// listed, and each brings its instance and fluid type as a pair.
						if( ( tank->m_ChannelConfig.m_AnalogueMode & 0x07 ) != 1 )
							continue;
						m_PreConfiguredInstances.Add( tank->m_Nmea2000FluidLevelInstance );
						m_PreConfiguredSecondaryInstances.Add( tank->m_Nmea2000FluidLevelType );
						cbNMEA2000Instance.Items.Add( tank->m_Nmea2000FluidLevelInstance + " - " + Module1.ReadChars( tank->Name, 32u ) );
					}
					break;
				default:
					cbSecondaryInstanceField.Items.AddRange( new object[] { "1", "2", "3" } );
					break;
			}
			// The plain instances follow any tanks, so a tank's instance can appear twice: once
			// with its name and once bare.
			for( int instance = 0; instance < instances; instance++ )
			{
				m_PreConfiguredInstances.Add( (byte)instance );
				cbNMEA2000Instance.Items.Add( instance.ToString() );
			}
		}
	}
}
