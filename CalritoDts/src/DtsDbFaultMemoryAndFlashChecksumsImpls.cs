using System;

/// @addtogroup nl_dtsnet_impl_local
/// @{

namespace Calrito.Dts
{
    #region The MCD DB Fault Memories interface

    /// <summary>
    /// Implements the interface MCDDbFaultMemories.
    /// <para>
    /// MCDDbFaultMemories object contains the set of MCDDbFaultMemory objects.
    /// </para>
    /// <para>
    /// The DtsNamedCollection and DtsCollection interfaces contain properties and methods for manipulation the set of MCDDbFaultMemory objects.
    /// </para>
    /// </summary>
	class DtsDbFaultMemoriesImpl : MappedObject, DtsDbFaultMemories
    {

        /// <summary>
        /// IntPtr.Zero means "no native object". Dispose(bool) relies on this value to decide
        /// whether there is anything left to unregister.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbFaultMemoriesImpl(IntPtr handle)
        {
            this.Handle = handle;
            // The handle must be set before this call, because the proxy is registered in the
            // object mapper under that handle. Dispose removes the same entry, so every
            // constructed proxy takes one mapper entry until it is disposed or finalized.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Function finalizes (frees) the proxy and the underlying %API/DTS object. The function may only be called once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once the proxy has cleaned up, the finalizer is suppressed, so the mapper is not
            // touched again later from the finalizer thread.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Function cleans up the proxy itself. The %API/DTS object has to be freed with releaseObject otherwise it will remain alive in the handler.
        /// </summary>
        /// <param name="disposing">indicates whether .NET runtime is disposing the object</param>
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle marks a proxy that is already cleaned up. Repeated Dispose calls, or
            // the finalizer running after Dispose, therefore skip the unregister step instead of
            // repeating it.
            if (this.Handle != IntPtr.Zero)
            {
                // Unregistering has to happen before the handle is cleared, since the mapper entry
                // is found by that handle value. Swapping the two lines would unregister a zero
                // handle and leave the real entry behind.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Function is called upon destruction of the instance.
        /// </summary>
        ~DtsDbFaultMemoriesImpl()
        {
            // The finalizer takes the same path as Dispose(true). The disposing flag is never
            // read, so the mapper entry is removed whichever way cleanup is reached.
            Dispose(false);
        }

        /// <summary>
        /// The setter is public, so outside code can replace the handle. The mapper entry still
        /// stays under the handle used in the constructor until Dispose runs with the current
        /// value.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFaultMemories_getItemByIndex via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="index">
        ///   0-based index of the item in the collection. The index has to be less than the number of items contained in the collection which can be queried using the "count" property. <br/>
        /// </param>
        /// <returns>
        ///   MCDDbFaultMemory<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbFaultMemory GetItemByIndex( UInt32 index )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // The native call reports failure through a non-zero error pointer. The out structure
            // is only meaningful when err is zero, which is why it is read only after the check.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFaultMemories_getItemByIndex(Handle, index, out csni_result);
            if (err != IntPtr.Zero)
            {
                // The error pointer is turned into a DTSException subclass by the mapper. No
                // partial result is returned on failure.
                throw DTS_ObjectMapper.createException(err);
            }
            // The proxy is built from both the native handle and the native type tag. The concrete
            // .NET class therefore follows the type reported by the native side, not the method
            // that asked for it.
            // The 'as' cast gives null instead of an exception if the mapper produced an object
            // that is not a fault memory. Callers can get null without a DTSException having been
            // thrown.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbFaultMemory;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFaultMemories_getItemByName via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="name">
        ///   Reference of the item to be retrieved from the collection. The value of the argument has to be valid and can be queried before using the names or the objects properties. <br/>
        /// </param>
        /// <returns>
        ///   MCDDbFaultMemory<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbFaultMemory GetItemByName( String name )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // The name is passed unchanged to the native call. An unknown name comes back as a
            // non-zero error and so as a DTSException, never as a null result from this check.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFaultMemories_getItemByName(Handle, name, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // As with lookup by index, the object type is decided by the native type tag returned
            // for the name.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbFaultMemory;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedCollection_getNames via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String[]<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String[] Names
        {
            get
            {
                StringArray_Struct csni_result = new StringArray_Struct();
                // The names come back in a native string array structure that is converted to
                // managed strings before returning. An empty collection gives whatever
                // ToStringArray produces for zero entries.
                IntPtr err = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.ToStringArray() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsCollection_getCount via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 Count
        {
            get
            {
                UInt32 csni_result = new UInt32();
                // Every read of Count is a separate native call. Loops that test Count on each
                // pass pay this call once per iteration.
                IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsCollection_getObjectItemByIndex via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="index">
        ///   0-based index of the item in the collection. The index has to be less than the number of items contained in the collection which can be queried using the "count" property. <br/>
        /// </param>
        /// <returns>
        ///   MCDObject<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDObject GetObjectItemByIndex( UInt32 index )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // This is the untyped counterpart of GetItemByIndex. It goes through the generic
            // collection entry point and keeps the mapped object as a plain DtsObject.
            IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // No narrowing to a fault memory type is done here, so any object type the native side
            // returns is passed through.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsObject;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectType via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   MCDObjectType<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType csni_result = new MCDObjectType();
                // The object type is queried from the native side on each read, not cached in the
                // proxy.
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 ObjectID
        {
            get
            {
                UInt32 csni_result = new UInt32();
                // The object ID is fetched anew on each read. It is not stored in the proxy.
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }

    /// <summary>
    /// Returns the array of collection entries as List
    /// </summary>
    public System.Collections.Generic.List<MCDDbFaultMemory> ToList()
    {
        System.Collections.Generic.List<MCDDbFaultMemory> items = new System.Collections.Generic.List<MCDDbFaultMemory>();

        // Count is re-evaluated on every pass, so n items cost n + 1 Count calls plus n item
        // lookups. For 3 items that is 4 Count calls and 3 GetItemByIndex calls. With Count 0 the
        // loop body never runs and an empty list is returned.
        for (uint i = 0; i < Count; ++i)
        {
            // Each element is a fresh proxy created through the mapper. A failing lookup throws a
            // DTSException and the partly filled list is discarded.
            items.Add(GetItemByIndex(i));
        }
        return items;
    }


    /// <summary>
    /// Returns the array of collection entries as Array
    /// </summary>
    public MCDDbFaultMemory[] ToArray()
    {
        // The array length comes from one Count read. With Count 0 this is a zero-length array and
        // the loop below does not run.
        MCDDbFaultMemory[] items = new MCDDbFaultMemory[Count];
        // The loop condition reads Count again on every pass, separately from the read used to
        // size the array.
        for (uint i = 0; i < Count; ++i)
        {
            items[i] = GetItemByIndex(i);
        }
        return items;
    }


    /// <summary>
    /// The enumerator is the non-generic IEnumerator. It holds only an index, and items are fetched
    /// from the native side as they are read.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator()
    {
        return new DtsDbFaultMemoriesEnumerator(this) ;
    }

    private class DtsDbFaultMemoriesEnumerator : global::System.Collections.IEnumerator
    {
        private DtsDbFaultMemoriesImpl m_classList = null;
        private int m_index = 0;

        public DtsDbFaultMemoriesEnumerator( DtsDbFaultMemoriesImpl classList )
        {
            m_classList = classList;
            // Starting at -1 follows the IEnumerator contract: the first MoveNext call moves to
            // index 0 before Current is read.
            m_index = -1;
        }

        public void Reset()
        {
            // Reset only rewinds the index. No items are cached, so nothing else needs clearing.
            m_index = -1;
        }

        public object Current
        {
            // Current is not cached. Each read makes a native lookup and a mapper call for the
            // same index, so reading Current twice costs two lookups.
            get { return m_classList.GetItemByIndex( (uint) m_index ); }
        }

        public bool MoveNext()
        {
            // The index is advanced first and then checked. With Count 3, MoveNext returns true
            // for indices 0, 1 and 2 and false when the index reaches 3. With Count 0 the first
            // call returns false.
            m_index++;
            // m_index is int and Count is UInt32. C# widens both to long for this comparison, so
            // -1 and large counts compare numerically and do not wrap.
            if ( m_index >= m_classList.Count )
            {
                return false;
            }
            return true;
        }
    }

    }
    #endregion


    #region The MCD DB Fault Memory interface

    /// <summary>
    /// Implements the interface MCDDbFaultMemory.
    /// <para>
    /// MCDDbFaultMemory object represents the class/group of Fault Memory entries representing the event memory of the diagnostic unit.
    /// </para>
    /// <para>
    /// Note:These entries describe how the Fault Memory information is stored, but not the actual encoded content.
    /// </para>
    /// </summary>
	class DtsDbFaultMemoryImpl : MappedObject, DtsDbFaultMemory
    {

        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbFaultMemoryImpl(IntPtr handle)
        {
            // The handle is set before registration, for the same reason as in the collection
            // class: the mapper entry is keyed by this value.
            this.Handle = handle;
            // The proxy stays registered under its handle until Dispose or the finalizer removes
            // the entry.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Function finalizes (frees) the proxy and the underlying %API/DTS object. The function may only be called once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Function cleans up the proxy itself. The %API/DTS object has to be freed with releaseObject otherwise it will remain alive in the handler.
        /// </summary>
        /// <param name="disposing">indicates whether .NET runtime is disposing the object</param>
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means cleanup has already run. A second call leaves the mapper
            // untouched.
            if (this.Handle != IntPtr.Zero)
            {
                // The entry is removed while the handle still holds its real value. The handle is
                // cleared only afterwards.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Function is called upon destruction of the instance.
        /// </summary>
        ~DtsDbFaultMemoryImpl()
        {
            // The finalizer runs the same unregister path as an explicit Dispose.
            Dispose(false);
        }

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodeByTroubleCode via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="troublecode">
        ///   MCDList item <i>"TroubleCode"</i><br/>
        /// </param>
        /// <returns>
        ///   MCDDbDiagTroubleCode<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbDiagTroubleCode GetDbDiagTroubleCodeByTroubleCode( UInt32 troublecode )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // The trouble code is passed to the native side as an unsigned 32-bit value. A failed
            // lookup surfaces as a DTSException from the check below.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodeByTroubleCode(Handle, troublecode, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // The 'as' cast yields null if the mapped object is not a trouble code proxy, without
            // raising an exception.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbDiagTroubleCode;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodes via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="levelLowerLimit">
        ///   MCDList item <i>"MCD_Lower_Bound"</i><br/>
        /// </param>
        /// <param name="levelUpperLimit">
        ///   MCDList item <i>"MCD_Upper_Bound"</i><br/>
        /// </param>
        /// <returns>
        ///   MCDDbDiagTroubleCodes<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbDiagTroubleCodes GetDbDiagTroubleCodes( UInt16 levelLowerLimit, UInt16 levelUpperLimit )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // Both level limits are 16-bit unsigned values passed straight through. Any range
            // check between the lower and upper limit is left to the native call, whose error is
            // turned into an exception.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodes(Handle, levelLowerLimit, levelUpperLimit, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // The returned collection is narrowed with 'as', so an object of another mapped type
            // gives null.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbDiagTroubleCodes;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbObject_getLongNameID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String LongNameID
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                // String results come back in a native string structure and are converted to a
                // managed string only after the error check.
                IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                // makeString produces the managed copy that is returned to the caller.
                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbObject_getDescriptionID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String DescriptionID
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbObject_getUniqueObjectIdentifier via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbObject_getDatabaseFile via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String DatabaseFile
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedObject_getDescription via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String Description
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedObject_getShortName via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String ShortName
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedObject_getLongName via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String LongName
        {
            get
            {
                String_Struct csni_result = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.makeString() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedObject_getStringID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 StringID
        {
            get
            {
                UInt32 csni_result = new UInt32();
                // The string ID is numeric, unlike the text properties above, and is read anew
                // from the native side on each access.
                IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectType via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   MCDObjectType<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType csni_result = new MCDObjectType();
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 ObjectID
        {
            get
            {
                UInt32 csni_result = new UInt32();
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }

    }
    #endregion


    #region The MCD DB Flash Checksums interface

    /// <summary>
    /// Implements the interface MCDDbFlashChecksums.
    /// <para>
    /// MCDDbFlashChecksums object contains references to MCDDbFlashChecksum entries.
    /// </para>
    /// <para>
    /// The DtsNamedCollection and DtsCollection interfaces contain properties and methods for manipulation of MCDDbFlashChecksum entries.
    /// </para>
    /// </summary>
	class DtsDbFlashChecksumsImpl : MappedObject, DtsDbFlashChecksums
    {

        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbFlashChecksumsImpl(IntPtr handle)
        {
            // As in the other classes, the handle must be assigned before the proxy is registered
            // under it.
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Function finalizes (frees) the proxy and the underlying %API/DTS object. The function may only be called once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Function cleans up the proxy itself. The %API/DTS object has to be freed with releaseObject otherwise it will remain alive in the handler.
        /// </summary>
        /// <param name="disposing">indicates whether .NET runtime is disposing the object</param>
        protected virtual void Dispose(bool disposing)
        {
            // The zero-handle guard makes repeated cleanup a no-op for this collection as well.
            if (this.Handle != IntPtr.Zero)
            {
                // The entry must be unregistered before the handle is zeroed, because the lookup
                // key is the handle.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Function is called upon destruction of the instance.
        /// </summary>
        ~DtsDbFlashChecksumsImpl()
        {
            // The finalizer shares the explicit cleanup path, and the disposing flag is not
            // consulted.
            Dispose(false);
        }

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFlashChecksums_getItemByIndex via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="index">
        ///   0-based index of the item in the collection. The index has to be less than the number of items contained in the collection which can be queried using the "count" property. <br/>
        /// </param>
        /// <returns>
        ///   MCDDbFlashChecksum<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbFlashChecksum GetItemByIndex( UInt32 index )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // A non-zero error pointer means the lookup failed. The out structure is used only
            // after this check.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFlashChecksums_getItemByIndex(Handle, index, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // The 'as' cast gives null, not an exception, if the mapped type is not a flash
            // checksum.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbFlashChecksum;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsDbFlashChecksums_getItemByName via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="name">
        ///   Reference of the item to be retrieved from the collection. The value of the argument has to be valid and can be queried before using the names or the objects properties. <br/>
        /// </param>
        /// <returns>
        ///   MCDDbFlashChecksum<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDDbFlashChecksum GetItemByName( String name )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            // An unknown name is reported through the error pointer and becomes a DTSException.
            IntPtr err = CSWrap.CSNIDTS_DtsDbFlashChecksums_getItemByName(Handle, name, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsDbFlashChecksum;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsNamedCollection_getNames via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   String[]<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public String[] Names
        {
            get
            {
                StringArray_Struct csni_result = new StringArray_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result.ToStringArray() ;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsCollection_getCount via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 Count
        {
            get
            {
                UInt32 csni_result = new UInt32();
                // Each Count read is a native call, which matters for the loops below that re-read
                // it on every pass.
                IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsCollection_getObjectItemByIndex via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <param name="index">
        ///   0-based index of the item in the collection. The index has to be less than the number of items contained in the collection which can be queried using the "count" property. <br/>
        /// </param>
        /// <returns>
        ///   MCDObject<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDObject GetObjectItemByIndex( UInt32 index )
        {
            ObjectInfo_Struct csni_result = new ObjectInfo_Struct();
            IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out csni_result);
            if (err != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // The object is returned as a plain DtsObject, without narrowing to a flash checksum.
            return DTS_ObjectMapper.createObject(csni_result.m_handle, csni_result.m_type) as DtsObject;
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectType via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   MCDObjectType<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType csni_result = new MCDObjectType();
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }


        /// <summary>
        /// <para>
        ///   Calls the API function CSNIDTS_DtsObject_getObjectID via native interface
        /// </para>
        /// <para>
        ///   See the %API documentation for detailed information.
        /// </para>
        /// </summary>
        /// <returns>
        ///   UInt32<br/>
        /// </returns>
        /// <exception cref="DTSException" >In case the API returns an error, this exception will be thrown. While there are several subclasses derived from the DTSException class, all of them are mapped in a way that they can be used with the error property. See the class MCDError for details.</exception> 
        public UInt32 ObjectID
        {
            get
            {
                UInt32 csni_result = new UInt32();
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out csni_result);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                return csni_result;
            }
        }

    /// <summary>
    /// Returns the array of collection entries as List
    /// </summary>
    public System.Collections.Generic.List<MCDDbFlashChecksum> ToList()
    {
        System.Collections.Generic.List<MCDDbFlashChecksum> items = new System.Collections.Generic.List<MCDDbFlashChecksum>();

        // Count is read once per pass plus once at the end: n items give n + 1 Count calls. An
        // empty collection returns an empty list.
        for (uint i = 0; i < Count; ++i)
        {
            items.Add(GetItemByIndex(i));
        }
        return items;
    }


    /// <summary>
    /// Returns the array of collection entries as Array
    /// </summary>
    public MCDDbFlashChecksum[] ToArray()
    {
        // The array is sized from a single Count read. Zero items give a zero-length array.
        MCDDbFlashChecksum[] items = new MCDDbFlashChecksum[Count];
        for (uint i = 0; i < Count; ++i)
        {
            items[i] = GetItemByIndex(i);
        }
        return items;
    }


    public global::System.Collections.IEnumerator GetEnumerator()
    {
        return new DtsDbFlashChecksumsEnumerator(this) ;
    }

    private class DtsDbFlashChecksumsEnumerator : global::System.Collections.IEnumerator
    {
        private DtsDbFlashChecksumsImpl m_classList = null;
        private int m_index = 0;

        public DtsDbFlashChecksumsEnumerator( DtsDbFlashChecksumsImpl classList )
        {
            m_classList = classList;
            // The index starts before the first element, so the first MoveNext moves to index 0.
            m_index = -1;
        }

        public void Reset()
        {
            m_index = -1;
        }

        public object Current
        {
            // Every read of Current performs a fresh native lookup for the current index. Nothing
            // is cached between reads.
            get { return m_classList.GetItemByIndex( (uint) m_index ); }
        }

        public bool MoveNext()
        {
            // The index is incremented before the bound check. With Count 2, calls return true,
            // true, then false.
            m_index++;
            // The int index and UInt32 Count are compared as long values, so the comparison does
            // not wrap.
            if ( m_index >= m_classList.Count )
            {
                return false;
            }
            return true;
        }
    }

    }
    #endregion

}


/// @}
