// Module1's container functions under the names the forms call; each forwards to std.VectorBody.
// Accessors that hand back a configuration record come with the records.
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // vh: ushort circuit ids
        public static vh* loc(vh* v) => vh.Construct(v); // construct
        /// <summary>
        /// Reads the count through the shared VectorBody helper, as every container here does
        /// except vh's delete and CalibrationPointVector.
        /// </summary>
        public static uint loa(vh* v) => VectorBody.Size(v); // size
        /// <summary>
        /// The 2 passed to VectorBody.At is the element width in bytes. It matches the ushort cast,
        /// so the returned pointer addresses one circuit id.
        /// </summary>
        public static ushort* aaem(vh* v, uint i) => (ushort*)VectorBody.At(v, i, 2); // at
        /// <summary>
        /// This delete calls vh's own DeleteVector, not VectorBody.Delete. The flags go through
        /// unchanged.
        /// </summary>
        public static void aate(vh* v, uint flags) => vh.DeleteVector(v, flags); // delete
        /// <summary>
        /// Takes the combo box rather than an index, so VectorBody.Valid checks whatever selection
        /// the box holds at the time of the call.
        /// </summary>
        public static bool abun(ComboBox c, vh* v) => VectorBody.Valid(c, v); // selection indexes an element

        // ee: AD channel configurations
        public static ee* kmk(ee* v) => (ee*)VectorBody.Construct(v); // construct
        /// <summary>
        /// ee elements are read elsewhere with ee.ElementSize by kmg. This only passes the flags on
        /// to VectorBody.Delete.
        /// </summary>
        public static void aaoc(ee* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // ef: output channel configurations
        public static bool abhx(ComboBox c, ef* v) => VectorBody.Valid(c, v); // selection indexes an element
        /// <summary>
        /// Pairs with abhx above. Elements of ef are read with ef.ElementSize by OutputChannelAt
        /// and by NativeConfig.GetSwitch.
        /// </summary>
        public static void aaod(ef* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // the alarm details editor's lists
        public static void aanz(ej* v, uint flags) => VectorBody.Delete(v, flags); // delete module configurations
        /// <summary>
        /// An overload of aanz chosen by pointer type. The same name deletes either the module
        /// configuration list or this scada.tModuleType vector, whose elements nlv reads with
        /// bfy.ElementSize rather than as 4-byte enums.
        /// </summary>
        public static void aanz(vector<scada.tModuleType>* v, uint flags) => VectorBody.Delete(v, flags); // delete logic block modules
        /// <summary>
        /// Forwards the flags unchanged to VectorBody.Delete, as the other deletes in this group
        /// do.
        /// </summary>
        public static void aaoa(ed* v, uint flags) => VectorBody.Delete(v, flags); // delete meter configurations
        /// <summary>
        /// Like aaoa, this takes a list of its own pointer type, so the wrong list type will not
        /// compile here.
        /// </summary>
        public static void aaob(du* v, uint flags) => VectorBody.Delete(v, flags); // delete contactor configurations
        /// <summary>
        /// Deletes the alarm information list that the alarm details editor builds alongside the
        /// module, meter and contactor lists.
        /// </summary>
        public static void aaoe(bfl* v, uint flags) => VectorBody.Delete(v, flags); // delete alarm information

        // ago: int display-category indexes
        public static int* aaen(ago* v, uint i) => (int*)VectorBody.At(v, i, 4); // at
        /// <summary>
        /// Pairs with aaen, which reads the same elements 4 bytes wide as int.
        /// </summary>
        public static void aanc(ago* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // cs: byte instances / dipswitches
        public static cs* jmt(cs* v) => (cs*)VectorBody.Construct(v); // construct
        /// <summary>
        /// Counts one-byte elements, so the size equals the number of instances or dipswitches
        /// held.
        /// </summary>
        public static uint izg(cs* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Width 1: each element is a single byte, so the pointer points straight at the instance
        /// or dipswitch value.
        /// </summary>
        public static byte* jid(cs* v, uint i) => VectorBody.At(v, i, 1); // at
        /// <summary>
        /// Takes void*, so it accepts any vector pointer, not only cs. The flags reach
        /// VectorBody.Delete unchanged.
        /// </summary>
        public static void aarw(void* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // sc: channel information of a module
        public static void* abuj(sc* v, uint i) => VectorBody.At(v, i, sc.ElementSize); // at
        /// <summary>
        /// The count of channel entries, each sc.ElementSize bytes wide as read by abuj.
        /// </summary>
        public static uint abuk(sc* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Lets a form confirm that its channel combo selection has a matching entry before abuj is
        /// called with it.
        /// </summary>
        public static bool abum(ComboBox c, sc* v) => VectorBody.Valid(c, v); // selection indexes an element

        // bfy: module entries, each with its channel list at +52
        public static void* afrl(bfy* v, uint i) => VectorBody.At(v, i, bfy.ElementSize); // at
        /// <summary>
        /// The count of module entries. Each entry's own channel list, at +52, has its own size,
        /// read with abuk.
        /// </summary>
        public static uint afrm(bfy* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Deletes the list of module entries through VectorBody.Delete with the caller's flags.
        /// </summary>
        public static void afrg(bfy* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // ChannelInfoVector: module entries, as bfy
        public static void* arrayIndex(ChannelInfoVector* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);
        /// <summary>
        /// An alias of arrayIndex. Both read ChannelInfoVector with bfy.ElementSize, so its
        /// elements share bfy's module-entry layout.
        /// </summary>
        public static void* AllChannelsAt(ChannelInfoVector* v, uint i) => arrayIndex(v, i);
        /// <summary>
        /// Same count as afrm would give for a bfy list, under the name the forms call.
        /// </summary>
        public static uint getEnumeratorSize(ChannelInfoVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Forwards the flags unchanged, like afrg does for bfy.
        /// </summary>
        public static void DeleteChannelInfoVector(ChannelInfoVector* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Checks the module combo selection against this vector, like afrx-style checks for the
        /// other lists.
        /// </summary>
        public static bool IsValidModuleSelection(ComboBox c, ChannelInfoVector* v) => VectorBody.Valid(c, v);

        // ChannelInfoList: channel information, as sc
        public static void* ChannelInfoListAt(ChannelInfoList* v, uint i) => VectorBody.At(v, i, sc.ElementSize);
        /// <summary>
        /// GetAvailableChannel and AvailableChannelsAt both route through ChannelInfoListAt, so all
        /// three read with sc.ElementSize.
        /// </summary>
        public static void* GetAvailableChannel(ChannelInfoList* v, uint i) => ChannelInfoListAt(v, i);
        public static void* AvailableChannelsAt(ChannelInfoList* v, uint i) => ChannelInfoListAt(v, i);
        /// <summary>
        /// The count that bounds the index accepted by the three element readers above.
        /// </summary>
        public static uint ChannelInfoListSize(ChannelInfoList* v) => VectorBody.Size(v);
        /// <summary>
        /// Pairs the channel combo with ChannelInfoList, as abum does for sc.
        /// </summary>
        public static bool IsValidChannelSelection(ComboBox c, ChannelInfoList* v) => VectorBody.Valid(c, v);

        // dv: ACMI module configurations (generator managers)
        public static uint prh(dv* v) => VectorBody.Size(v); // size

        // el: commanders of a circuit
        public static void* pej(el* v, uint i) => VectorBody.At(v, i, el.ElementSize); // at

        // ei: backlight zones
        public static void admd(ei* dst, ei* src) => VectorBody.Assign(dst, src, ei.ElementSize); // assign (copy)

        // bgc: UI relationships
        public static bgc* afiv(bgc* v) => (bgc*)VectorBody.Construct(v); // construct
        /// <summary>
        /// The number of UI relationship records, each read by afip with bgc.ElementSize.
        /// </summary>
        public static uint afiq(bgc* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Checks the relationship combo selection against this vector before afip is called with
        /// that index.
        /// </summary>
        public static bool afpv(ComboBox c, bgc* v) => VectorBody.Valid(c, v); // selection indexes an element
        /// <summary>
        /// Deletes the relationship vector constructed by afiv.
        /// </summary>
        public static void afhv(bgc* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // awg: local/remote circuit items
        public static awg* afim(awg* v) => (awg*)VectorBody.Construct(v); // construct
        /// <summary>
        /// Deletes the circuit item list constructed by afim.
        /// </summary>
        public static void afhw(awg* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // awf: supported firmware products
        public static void afvm(awf* v, uint flags) => VectorBody.Delete(v, flags); // delete

        // std.vector<int> and std.vector<std.pair<int, uint>>
        public static int* alzx(vector<int>* v, uint i) => (int*)VectorBody.At(v, i, 4); // at
        /// <summary>
        /// Counts 4-byte int elements, matching the width alzx reads with.
        /// </summary>
        public static uint lpg(vector<int>* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Deletes a std.vector&lt;int&gt; through the same VectorBody entry point as the named
        /// containers.
        /// </summary>
        public static void mcc(vector<int>* v, uint flags) => VectorBody.Delete(v, flags); // delete
        /// <summary>
        /// The element width here is sizeof(pair&lt;int, uint&gt;), so the returned void* points at
        /// a whole pair.
        /// </summary>
        public static void* aksv(vector<pair<int, uint>>* v, uint i) => VectorBody.At(v, i, sizeof(pair<int, uint>)); // at
        /// <summary>
        /// The number of pairs, not the number of int or uint fields.
        /// </summary>
        public static uint aksw(vector<pair<int, uint>>* v) => VectorBody.Size(v); // size
        /// <summary>
        /// Deletes the pair vector with the caller's flags.
        /// </summary>
        public static void aksp(vector<pair<int, uint>>* v, uint flags) => VectorBody.Delete(v, flags); // delete
        // at: the logic block modules are module entries, not 4-byte enums
        public static void* nlv(vector<scada.tModuleType>* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);

        // ByteVector (also the configuration file's bytes)
        public static ByteVector* ConstructByteVector(ByteVector* v) => (ByteVector*)VectorBody.Construct(v);
        /// <summary>
        /// The byte count, since each element is one byte wide.
        /// </summary>
        public static uint ByteVectorSize(ByteVector* v) => VectorBody.Size(v);
        /// <summary>
        /// ByteVector_Size and ByteArray_Count both forward here, so all three always agree.
        /// </summary>
        public static uint ByteVector_Size(ByteVector* v) => ByteVectorSize(v);
        public static uint ByteArray_Count(ByteVector* v) => ByteVectorSize(v);
        /// <summary>
        /// Width 1: index i is the byte offset into the vector's data.
        /// </summary>
        public static byte* ByteVectorAt(ByteVector* v, uint i) => VectorBody.At(v, i, 1);
        /// <summary>
        /// ByteVector_At and ByteArray_Item are aliases of ByteVectorAt.
        /// </summary>
        public static byte* ByteVector_At(ByteVector* v, uint i) => ByteVectorAt(v, i);
        public static byte* ByteArray_Item(ByteVector* v, uint i) => ByteVectorAt(v, i);
        /// <summary>
        /// The single delete path: ByteVector_Delete forwards here.
        /// </summary>
        public static void DeleteByteVector(ByteVector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void ByteVector_Delete(ByteVector* v, uint flags) => DeleteByteVector(v, flags);

        // UIntVector
        public static uint* UIntVector_At(UIntVector* v, uint i) => (uint*)VectorBody.At(v, i, 4);
        /// <summary>
        /// The count of 4-byte uint elements.
        /// </summary>
        public static uint UIntVector_Size(UIntVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Clear takes no flags, unlike UIntVector_Delete.
        /// </summary>
        public static void UIntVector_Clear(UIntVector* v) => VectorBody.Clear(v);
        /// <summary>
        /// dst takes src's contents, with the element width 4 given to VectorBody.Assign to match
        /// uint.
        /// </summary>
        public static void UIntVector_Assign(UIntVector* dst, UIntVector* src) => VectorBody.Assign(dst, src, 4);
        /// <summary>
        /// Deletes a UIntVector with the caller's flags.
        /// </summary>
        public static void UIntVector_Delete(UIntVector* v, uint flags) => VectorBody.Delete(v, flags);

        // CalibrationPointVector
        public static tAnalogueModuleCalibrationPoint* CalibrationPointAt(CalibrationPointVector* v, uint i) => CalibrationPointVector.At(v, i);
        /// <summary>
        /// CalibrationPointVector has its own At, Size, Clear and Destroy rather than VectorBody's,
        /// so every accessor in this group goes through that type.
        /// </summary>
        public static tAnalogueModuleCalibrationPoint* GetCalibrationPointAt(CalibrationPointVector* v, uint i) => CalibrationPointVector.At(v, i);
        /// <summary>
        /// The same element as CalibrationPointAt, returned untyped.
        /// </summary>
        public static void* CalibrationPointVectorAt(CalibrationPointVector* v, uint i) => CalibrationPointVector.At(v, i);
        /// <summary>
        /// Four uint-returning names share this count.
        /// </summary>
        public static uint CalibrationPointCount(CalibrationPointVector* v) => CalibrationPointVector.Size(v);
        public static uint GetCalibrationPointCount(CalibrationPointVector* v) => CalibrationPointVector.Size(v);
        public static uint getCalibrationPointCount(CalibrationPointVector* v) => CalibrationPointVector.Size(v);
        public static uint CalibrationPointVectorSize(CalibrationPointVector* v) => CalibrationPointVector.Size(v);
        /// <summary>
        /// Returns the same count cast to int, for callers that want a signed value.
        /// </summary>
        public static int CalibrationPointsSize(CalibrationPointVector* v) => (int)CalibrationPointVector.Size(v);
        /// <summary>
        /// Clear takes no flags, whereas DeleteCalibrationPointVector passes flags to
        /// CalibrationPointVector.Destroy.
        /// </summary>
        public static void ClearCalibrationPoints(CalibrationPointVector* v) => CalibrationPointVector.Clear(v);
        public static void DeleteCalibrationPointVector(CalibrationPointVector* v, uint flags) => CalibrationPointVector.Destroy(v, flags);

        // AC meter lists
        public static ushort* MeterChannelAt(MeterChannelVector* v, uint i) => (ushort*)VectorBody.At(v, i, 2);
        /// <summary>
        /// The count of 2-byte meter channel ids read by MeterChannelAt.
        /// </summary>
        public static uint MeterChannelCount(MeterChannelVector* v) => VectorBody.Size(v);
        public static void DeleteMeterChannelVector(MeterChannelVector* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Meter modules are read with bfy.ElementSize, the same layout as the module entries of
        /// bfy and ChannelInfoVector.
        /// </summary>
        public static void* MeterModuleAt(MeterModuleVector* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);
        public static uint MeterModuleCount(MeterModuleVector* v) => VectorBody.Size(v);
        public static void DeleteMeterModuleVector(MeterModuleVector* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Only a size and a delete are given for the MasterBus device list here.
        /// </summary>
        public static uint MasterBusDeviceVectorSize(MasterBusDeviceVector* v) => VectorBody.Size(v);
        public static void DeleteMasterBusDeviceVector(MasterBusDeviceVector* v, uint flags) => VectorBody.Delete(v, flags);

        // the circuit output dialog's lists
        public static UIntList* ConstructUIntList(UIntList* v) => (UIntList*)VectorBody.Construct(v);
        /// <summary>
        /// Named Destroy, but it forwards to VectorBody.Delete like the other deletes.
        /// </summary>
        public static void DestroyUIntList(UIntList* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Construct and Destroy come in pairs for each list of the circuit output dialog.
        /// </summary>
        public static CircuitOutputModuleConfigList* ConstructCircuitOutputModuleConfigList(CircuitOutputModuleConfigList* v) => (CircuitOutputModuleConfigList*)VectorBody.Construct(v);
        public static void DestroyCircuitOutputModuleConfigList(CircuitOutputModuleConfigList* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Constructs the load type category list through the generic VectorBody constructor.
        /// </summary>
        public static LoadTypeCategoryOrderedList* ConstructLoadTypeCategoryOrderedList(LoadTypeCategoryOrderedList* v) => (LoadTypeCategoryOrderedList*)VectorBody.Construct(v);
        public static void DestroyLoadTypeCategoryOrderedList(LoadTypeCategoryOrderedList* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Constructs the circuit output configuration list, read with
        /// CircuitOutputConfigList.ElementSize.
        /// </summary>
        public static CircuitOutputConfigList* ConstructCircuitOutputConfigList(CircuitOutputConfigList* v) => (CircuitOutputConfigList*)VectorBody.Construct(v);
        public static void DestroyCircuitOutputConfigList(CircuitOutputConfigList* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// The number of entries, each CircuitOutputConfigList.ElementSize bytes wide.
        /// </summary>
        public static uint CircuitOutputConfigListSize(CircuitOutputConfigList* v) => VectorBody.Size(v);
        /// <summary>
        /// The element width comes from the list type itself.
        /// </summary>
        public static void* CircuitOutputConfigListAt(CircuitOutputConfigList* v, uint i) => VectorBody.At(v, i, CircuitOutputConfigList.ElementSize);
        /// <summary>
        /// An alias of CircuitOutputConfigListAt.
        /// </summary>
        public static void* CircuitOutputConfigListElement(CircuitOutputConfigList* v, uint i) => CircuitOutputConfigListAt(v, i);
        /// <summary>
        /// Despite the Map name, entries are reached by position i with
        /// ModuleConfigMap.ElementSize, like a vector.
        /// </summary>
        public static void* ModuleConfigMapAt(ModuleConfigMap* v, uint i) => VectorBody.At(v, i, ModuleConfigMap.ElementSize);
        /// <summary>
        /// The count that bounds i in ModuleConfigMapAt.
        /// </summary>
        public static uint ModuleConfigMapSize(ModuleConfigMap* v) => VectorBody.Size(v);

        // the ACMI contactor dialog's lists
        public static d_AcmiModuleConfigVector* makeAcmiModuleConfigVector(d_AcmiModuleConfigVector* v) => (d_AcmiModuleConfigVector*)VectorBody.Construct(v);
        /// <summary>
        /// The make functions construct through VectorBody.Construct and return the same pointer,
        /// cast back to its list type.
        /// </summary>
        public static d_ModuleConfigQueue* makeModuleConfigList(d_ModuleConfigQueue* v) => (d_ModuleConfigQueue*)VectorBody.Construct(v);
        public static d_ChannelDeque* makeChannelConfigureList(d_ChannelDeque* v) => (d_ChannelDeque*)VectorBody.Construct(v);
        public static d_AcDisplayDeque* makeAcInstanceList(d_AcDisplayDeque* v) => (d_AcDisplayDeque*)VectorBody.Construct(v);
        public static d_EventConfigList* makeEventConfigList(d_EventConfigList* v) => (d_EventConfigList*)VectorBody.Construct(v);
        /// <summary>
        /// These size overloads are chosen by pointer type. The d_CircuitConfigVector overload
        /// pairs with its at() in the records file.
        /// </summary>
        public static uint size(d_AcmiModuleConfigVector* v) => VectorBody.Size(v);
        public static uint size(d_ModuleConfigQueue* v) => VectorBody.Size(v);
        public static uint size(d_ChannelDeque* v) => VectorBody.Size(v);
        public static uint size(d_AcDisplayDeque* v) => VectorBody.Size(v);
        public static uint size(d_CircuitConfigVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Width 4 matches the uint cast for the channel deque.
        /// </summary>
        public static uint* at(d_ChannelDeque* v, uint i) => (uint*)VectorBody.At(v, i, sizeof(uint));
        /// <summary>
        /// Width 1: each AC display instance is one byte.
        /// </summary>
        public static byte* at(d_AcDisplayDeque* v, uint i) => VectorBody.At(v, i, 1);
        /// <summary>
        /// removeModuleConfigVectorAll and removeDisplayList clear without flags. The delete
        /// functions below take flags and pass them on.
        /// </summary>
        public static void removeModuleConfigVectorAll(d_AcmiModuleConfigVector* v) => VectorBody.Clear(v);
        public static void removeDisplayList(d_ModuleConfigQueue* v) => VectorBody.Clear(v);
        /// <summary>
        /// Deletes the ACMI module list. The others below follow the same pattern for their own
        /// list types.
        /// </summary>
        public static void deleteModuleConfigVectorPtr(d_AcmiModuleConfigVector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void deleteDisplayList(d_ModuleConfigQueue* v, uint flags) => VectorBody.Delete(v, flags);
        public static void deleteChannelDeque(d_ChannelDeque* v, uint flags) => VectorBody.Delete(v, flags);
        public static void deleteAcDisplayDeque(d_AcDisplayDeque* v, uint flags) => VectorBody.Delete(v, flags);
    }
}
