/*
 * Converts between sequence objects and typed attribute and capability wrappers. Each wrapper has
 * a GetInstance factory that takes a dttkyg (or another accepted wrapper) and a yxqkll method that
 * rebuilds a sequence. CapabilityVector collects capability entries in one dttkxx, which
 * SmimeCapabilitiesAttribute wraps as the values of an AttributeEntry typed with
 * SmimeAttributeIds.Capabilities. SmimeCapabilities reads such a sequence back, turning each
 * element into a SmimeCapability and optionally filtering by id. EncryptionKeyPreferenceAttribute
 * wraps one of three value types in a dttkzj whose number marks which type was given.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds its object once, on first read of CachedObject, and returns that same instance on
    /// every later read. If BuildObject returns null, it runs again on the next read.
    /// </summary>
    internal abstract class CachedAsn1Source
    {
        private dttkxr cachedObject;

        public dttkxr CachedObject
        {
            get
            {
                if (cachedObject == null)
                    cachedObject = BuildObject();
                return cachedObject;
            }
        }

        protected abstract dttkxr BuildObject();
    }

    internal abstract class KnownIdentifiers
    {
        public static readonly dttkvg Oid01;
        public static readonly dttkvg Oid02;
        public static readonly dttkvg Oid03;
        public static readonly dttkvg Oid04;
        public static readonly dttkvg Oid05;
        public static readonly dttkvg Oid06;
        public static readonly dttkvg Oid07;
        public static readonly dttkvg Oid08;
        public static readonly dttkvg Oid09;
        public static readonly dttkvg Oid10;
        public static readonly dttkvg Oid11;
        public static readonly dttkvg Oid12;
        public static readonly dttkvg Oid13;
        public static readonly dttkvg Oid14;
        public static readonly dttkvg Oid15;
        public static readonly dttkvg Oid16;
        public static readonly dttkvg Oid17;
        public static readonly dttkvg Oid18;
        public static readonly dttkvg Oid19;
        public static readonly dttkvg Oid20;
        public static readonly dttkvg Oid21;
        public static readonly dttkvg Oid22;
        public static readonly dttkvg Oid23;
        public static readonly dttkvg Oid24;
        public static readonly dttkvg Oid25;
        public static readonly dttkvg Oid26;
        public static readonly dttkvg Oid27;
        public static readonly dttkvg Oid28;
        public static readonly dttkvg Oid29;
        public static readonly dttkvg Oid30;
        public static readonly dttkvg Oid31;
        public static readonly dttkvg Oid32;
        public static readonly dttkvg Oid33;
        public static readonly dttkvg Oid34;
    }

    /// <summary>
    /// SmimeCapabilitiesAttribute and EncryptionKeyPreferenceAttribute use these two ids as their
    /// attribute types.
    /// </summary>
    internal abstract class SmimeAttributeIds
    {
        public static readonly dttkvg Capabilities = dttktf.cjstne;
        public static readonly dttkvg EncryptionKeyPreference = dttktf.cjstoa;
    }

    internal class SmimeCapabilities : dttknf
    {
        public static readonly dttkvg CapabilityId1;
        public static readonly dttkvg CapabilityId2;
        public static readonly dttkvg CapabilityId3;
        public static readonly dttkvg CapabilityId4;
        public static readonly dttkvg CapabilityId5;
        public static readonly dttkvg CapabilityId6;

        private dttkyg capabilities;

        /// <summary>
        /// CapabilityId1–3, 5 and 6 take the same dttktf fields as SmimeCapability's ids.
        /// CapabilityId4 is built here from its own string key.
        /// </summary>
        static SmimeCapabilities()
        {
            CapabilityId1 = dttktf.cjstnm;
            CapabilityId2 = dttktf.cjstnn;
            CapabilityId3 = dttktf.cjstno;
            CapabilityId4 = new dttkvg(dttmlo.bbcvlm("", 59294));
            CapabilityId5 = dttktf.cjstmd;
            CapabilityId6 = dttktf.cjstme;
        }

        /// <summary>
        /// Null comes back as null, and a SmimeCapabilities instance comes back unchanged. For an
        /// AttributeEntry, the value at index egwpxv(0) of its AttributeValues is cast to dttkyg,
        /// and a value of any other type makes that cast throw. Other input types throw
        /// ArgumentException with the type name appended, which is safe because the null case has
        /// already returned.
        /// </summary>
        public static SmimeCapabilities GetInstance(object obj)
        {
            if (obj == null || obj is SmimeCapabilities)
                return (SmimeCapabilities)obj;
            if (obj is dttkyg)
                return new SmimeCapabilities((dttkyg)obj);
            if (obj is AttributeEntry)
                return new SmimeCapabilities((dttkyg)((AttributeEntry)obj).AttributeValues[dttmln.egwpxv(0)]);
            throw new System.ArgumentException(dttmlo.bbcvlm("", 57344) + obj.GetType().Name, dttmlo.bbcvlm("", 59331));
        }

        public SmimeCapabilities(dttkyg sequence) => this.capabilities = sequence;

        /// <summary>
        /// Each call parses every stored element again through SmimeCapability.GetInstance. A null
        /// id returns every capability. Otherwise only capabilities whose CapabilityId equals the
        /// given id are kept, so an id with no match gives an empty list.
        /// </summary>
        public System.Collections.ArrayList GetCapabilities(dttkvg capabilityId)
        {
            var arrayList = new System.Collections.ArrayList();

            if (capabilityId == null)
            {
                foreach (object current in capabilities)
                {
                    SmimeCapability capability = SmimeCapability.GetInstance(current);

                    arrayList.Add((object)capability);
                }
            }
            else
            {
                foreach (object current in capabilities)
                {
                    SmimeCapability capability = SmimeCapability.GetInstance(current);
                    if (!((dttknf)capabilityId).Equals((object)capability.CapabilityId))
                        continue;

                    arrayList.Add((object)capability);
                }
            }

            return arrayList;
        }

        /// <summary>
        /// Returns the stored sequence itself, with no copy and no rebuild.
        /// </summary>
        public override dttkng yxqkll() => capabilities;
    }

    internal class AttributeEntry : dttknf
    {
        private readonly dttkvg attributeType;
        private readonly dttkyi attributeValues;

        /// <summary>
        /// Null gives null, and an AttributeEntry is returned unchanged. A dttkyg goes to the
        /// private constructor, and anything else throws ArgumentException.
        /// </summary>
        public static AttributeEntry GetInstance(object obj) => obj != null ? (!(obj is AttributeEntry) ? (!(obj is dttkyg) ? throw new System.ArgumentException(dttmlo.bbcvlm("", 58041) + obj.GetType().Name, dttmlo.bbcvlm("", 59575)) : new AttributeEntry((dttkyg)obj)) : (AttributeEntry)obj) : (AttributeEntry)null;

        private AttributeEntry(dttkyg sequence)
        {
            // The required count is egwpxv(5), the same array size that yxqkll builds. As a
            // result, an entry parsed from its own yxqkll output has the right count.
            if (sequence.uabbqv != dttmln.egwpxv(5))
                throw new System.ArgumentException(dttmlo.bbcvlm("", 58826) + sequence.uabbqv.ToString());
            // Reads the type and values from the two slots that yxqkll fills, at egwpxv(0) and
            // egwpxv(2).
            this.attributeType = dttkvg.lpqfto((object)sequence[dttmln.egwpxv(0)]);
            this.attributeValues = dttkyi.yyrane((object)sequence[dttmln.egwpxv(2)]);
        }

        /// <summary>
        /// Stores both arguments as given, with no null check.
        /// </summary>
        public AttributeEntry(dttkvg type, dttkyi values)
        {
            this.attributeType = type;
            this.attributeValues = values;
        }

        public dttkvg AttributeType
        {
            get => this.attributeType;
        }

        public dttkyi AttributeValues
        {
            get => this.attributeValues;
        }

        public override dttkng yxqkll()
        {
            dttknf[] items = new dttknf[dttmln.egwpxv(5)];
            items[dttmln.egwpxv(0)] = attributeType;
            items[dttmln.egwpxv(2)] = attributeValues;
            return new dttkzb(items);
        }
    }

    internal class SmimeCapabilitiesAttribute : AttributeEntry
    {
        /// <summary>
        /// The whole capability vector becomes one dttkzb, placed as the only element of the dttkzf
        /// value set.
        /// </summary>
        public SmimeCapabilitiesAttribute(CapabilityVector capabilities)
          : base(SmimeAttributeIds.Capabilities, (dttkyi)new dttkzf((dttknf)new dttkzb(capabilities.ToVector())))
        {
        }
    }

    internal class SmimeCapability : dttknf
    {
        public static readonly dttkvg CapabilityId1;
        public static readonly dttkvg CapabilityId2;
        public static readonly dttkvg CapabilityId3;
        public static readonly dttkvg CapabilityId4;
        public static readonly dttkvg CapabilityId5;
        public static readonly dttkvg CapabilityId6;
        private dttkvg capabilityId;
        private dttkng parameters;

        /// <summary>
        /// The ids are assigned the same way as in SmimeCapabilities. CapabilityId4 uses a
        /// different string key here, so it is not necessarily equal to that class's CapabilityId4.
        /// </summary>
        static SmimeCapability()
        {
            CapabilityId1 = dttktf.cjstnm;
            CapabilityId2 = dttktf.cjstnn;
            CapabilityId3 = dttktf.cjstno;
            CapabilityId4 = new dttkvg(dttmlo.bbcvlm("", 61648));
            CapabilityId5 = dttktf.cjstmd;
            CapabilityId6 = dttktf.cjstme;
        }

        /// <summary>
        /// The id comes from the element at egwpxv(0), turned into its dttkng form and cast.
        /// Parameters are read only when the count is above egwpxv(2). Otherwise they stay null,
        /// and yxqkll then leaves them out.
        /// </summary>
        public SmimeCapability(dttkyg sequence)
        {
            this.capabilityId = (dttkvg)(object)sequence[dttmln.egwpxv(0)].yxqkll();
            if (sequence.uabbqv <= dttmln.egwpxv(2))
                return;
            this.parameters = sequence[dttmln.egwpxv(2)].yxqkll();
        }

        /// <summary>
        /// Only the id is required. A null argument a leaves parameters null rather than storing a
        /// null value.
        /// </summary>
        public SmimeCapability(dttkvg id, dttknf a)
        {
            if (id == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 61470));
            this.capabilityId = id;
            if (a == null)
                return;
            this.parameters = a.yxqkll();
        }

        public static SmimeCapability GetInstance(object obj) => obj != null ? (!(obj is SmimeCapability) ? (!(obj is dttkyg) ? throw new System.ArgumentException(dttmlo.bbcvlm("", 59582)) : new SmimeCapability((dttkyg)obj)) : (SmimeCapability)obj) : (SmimeCapability)null;

        public dttkvg CapabilityId
        {
            get => this.capabilityId;
        }

        public dttkng Parameters
        {
            get => this.parameters;
        }

        /// <summary>
        /// Starts with the id alone and appends parameters only when they exist. The output length
        /// therefore matches the two shapes the sequence constructor accepts.
        /// </summary>
        public override dttkng yxqkll()
        {
            dttknf[] items = new dttknf[dttmln.egwpxv(2)];
            items[dttmln.egwpxv(0)] = capabilityId;
            dttkxx vector = new dttkxx(items);
            if (parameters != null)
            {
                dttknf[] extra = new dttknf[dttmln.egwpxv(2)];
                extra[dttmln.egwpxv(0)] = parameters;
                vector.tnagac(extra);
            }
            return new dttkzb(vector);
        }
    }

    /// <summary>
    /// Entries are appended in call order to one dttkxx that starts from an empty array.
    /// </summary>
    internal class CapabilityVector
    {
        private readonly dttkxx vector = new dttkxx(new dttknf[dttmln.egwpxv(0)]);

        /// <summary>
        /// Appends the id wrapped alone in a dttkzb, with no parameters.
        /// </summary>
        public void AddCapability(dttkvg capabilityId)
        {
            dttknf[] entry = new dttknf[dttmln.egwpxv(2)];
            entry[dttmln.egwpxv(0)] = new dttkzb((dttknf)capabilityId);
            vector.tnagac(entry);
        }

        /// <summary>
        /// Pairs the id with the integer wrapped in a dttkvj, then appends the pair as a single
        /// dttkzb entry.
        /// </summary>
        public void AddCapability(dttkvg capabilityId, int value)
        {
            dttknf[] pair = new dttknf[dttmln.egwpxv(5)];
            pair[dttmln.egwpxv(0)] = capabilityId;
            pair[dttmln.egwpxv(2)] = new dttkvj(value);
            dttknf[] entry = new dttknf[dttmln.egwpxv(2)];
            entry[dttmln.egwpxv(0)] = new dttkzb(pair);
            vector.tnagac(entry);
        }

        /// <summary>
        /// Works like the integer overload but stores the given parameters as they are, with no
        /// null check.
        /// </summary>
        public void AddCapability(dttkvg capabilityId, dttknf parameters)
        {
            dttknf[] pair = new dttknf[dttmln.egwpxv(5)];
            pair[dttmln.egwpxv(0)] = capabilityId;
            pair[dttmln.egwpxv(2)] = parameters;
            dttknf[] entry = new dttknf[dttmln.egwpxv(2)];
            entry[dttmln.egwpxv(0)] = new dttkzb(pair);
            vector.tnagac(entry);
        }

        /// <summary>
        /// Returns the live vector. Later AddCapability calls also change what an earlier caller
        /// received.
        /// </summary>
        public dttkxx ToVector() => vector;
    }

    /// <summary>
    /// The three constructors differ only in their value type and in the second dttkzj argument,
    /// egwpxv(0), egwpxv(2) or egwpxv(5). That number records which kind of value was wrapped. Each
    /// result is a single-element dttkzf of values.
    /// </summary>
    internal class EncryptionKeyPreferenceAttribute : AttributeEntry
    {
        public EncryptionKeyPreferenceAttribute(dttkoc value)
          : base(SmimeAttributeIds.EncryptionKeyPreference, (dttkyi)new dttkzf((dttknf)new dttkzj(dttmln.egwpxv(0) != 0, dttmln.egwpxv(0), (dttknf)value)))
        {
        }

        public EncryptionKeyPreferenceAttribute(dttkor value)
          : base(SmimeAttributeIds.EncryptionKeyPreference, (dttkyi)new dttkzf((dttknf)new dttkzj(dttmln.egwpxv(0) != 0, dttmln.egwpxv(2), (dttknf)value)))
        {
        }

        public EncryptionKeyPreferenceAttribute(dttkyd value)
          : base(SmimeAttributeIds.EncryptionKeyPreference, (dttkyi)new dttkzf((dttknf)new dttkzj(dttmln.egwpxv(0) != 0, dttmln.egwpxv(5), (dttknf)value)))
        {
        }
    }
}
