/*
 * Keeps a table of named .NET arrays of up to three dimensions inside a DSS service. Messages can
 * create these arrays, set and read single elements, and fetch an array whole or flattened into
 * typed lists. Creation goes through CreateArrayInstance, which reads the name, element type and
 * sizes either from one comma-separated string or from separate fields, fills the first elements
 * from the supplied values and stores the array under its name in _arraysByName. The two creation
 * handlers run exclusively, so they never overlap the concurrent handlers, which read the table
 * but do not change it; SetValue changes elements, not entries. Elements are addressed by explicit
 * indices on set and get, and by row-major position through IndicesAt when an array is filled or
 * flattened. An array must exist under its name before any of the other handlers can see it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using System.ComponentModel;

namespace BrataRo.Utils.Array
{
    /// <summary>
    /// BrataRo Array Service
    /// </summary>
    [DisplayName("BrataRo Array")]
    [Description("BrataRo Array")]
    [Contract("http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
    class ArrayService : Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase
    {
        
        /// <summary>
        /// Maps each array name to its System.Array. Only CreateArrayInstance writes it, and a
        /// repeated name replaces the earlier array. The key is compared with the Hashtable's
        /// default string equality, so names are case sensitive, and surrounding spaces are trimmed
        /// only when the name came from a comma string.
        /// </summary>
        System.Collections.Hashtable _arraysByName = new System.Collections.Hashtable();

        /// <summary>
        /// Registered as the service state for the DSS runtime; the arrays themselves are kept in
        /// _arraysByName and nothing in this class writes them into this object.
        /// </summary>
        [ServiceState]
        ArrayState _state = new ArrayState();

        /// <summary>
        /// Every handler below is attached to this port. The table is an instance field, so each
        /// service instance allowed by AllowMultipleInstances keeps its own separate set of arrays.
        /// </summary>
        [ServicePort("/BrataRoArray",AllowMultipleInstances=true)]
        private ArrayOperations _mainPort = new ArrayOperations();


        /// <summary>
        /// No arrays exist at construction; the table starts empty and only create messages fill
        /// it.
        /// </summary>
        public ArrayService(DsspServiceCreationPort creationPort) : base(creationPort)
        {
        }

        protected override void Start()
        {

            // base.Start attaches the attributed handlers to _mainPort, so no message is handled
            // before this call.
            base.Start();
        }

        /// <summary>
        /// Exclusive because CreateArrayInstance writes _arraysByName; the interleave keeps it from
        /// running while any concurrent handler is reading the table.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> CreateArrayHandler(CreateArray update)
        {
            GetArrayInstanceResponse rsp = new GetArrayInstanceResponse();
            // Instance is null when the type is not recognised, the name or type is null, or the
            // size is zero with no values, and that null is posted as a normal reply. If a Parse
            // call inside CreateArrayInstance throws, the exception leaves the handler before
            // anything is posted.
            rsp.Instance = CreateArrayInstance(update);
            update.ResponsePort.Post(rsp);

            // Ends the handler task right after the single reply, since there is nothing to wait
            // for.
            yield break;
        }

        /// <summary>
        /// Creates and stores an array exactly as CreateArrayHandler does, but replies with its
        /// elements flattened into the list that matches the element type instead of the array
        /// object. It is exclusive for the same reason: the new array is written into
        /// _arraysByName.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> CreateArrayAsListHandler(CreateArrayAsList update)
        {
            System.Array instance = null;
            // Copies every field of the list request into a CreateArray so one creation routine
            // serves both messages; a field not copied here would be ignored for this message.
            CreateArray create = new CreateArray();
            create.Body = new CreateRequest();
            create.Body.Name = update.Body.Name;
            create.Body.Type = update.Body.Type;
            create.Body.Dimension1_Size = update.Body.Dimension1_Size;
            create.Body.Dimension2_Size = update.Body.Dimension2_Size;
            create.Body.Dimension3_Size = update.Body.Dimension3_Size;
            create.Body.NameTypeDim1 = update.Body.NameTypeDim1;
            create.Body.NameTypeDim1Dim2 = update.Body.NameTypeDim1Dim2;
            create.Body.NameTypeDim1Dim2Dim3 = update.Body.NameTypeDim1Dim2Dim3;
            create.Body.ValueString = update.Body.ValueString;
            create.Body.Value1 = update.Body.Value1;
            create.Body.Value2 = update.Body.Value2;
            create.Body.Value3 = update.Body.Value3;
            create.Body.Value4 = update.Body.Value4;
            create.Body.Value5 = update.Body.Value5;
            create.Body.Value6 = update.Body.Value6;
            create.Body.Value7 = update.Body.Value7;
            create.Body.Value8 = update.Body.Value8;
            create.Body.Value9 = update.Body.Value9;
            create.Body.Value10 = update.Body.Value10;
            create.Body.Value11 = update.Body.Value11;
            create.Body.Value12 = update.Body.Value12;
            create.Body.Value13 = update.Body.Value13;
            create.Body.Value14 = update.Body.Value14;
            create.Body.Value15 = update.Body.Value15;
            create.Body.Value16 = update.Body.Value16;
            create.Body.Value17 = update.Body.Value17;
            create.Body.Value18 = update.Body.Value18;
            create.Body.Value19 = update.Body.Value19;
            create.Body.Value20 = update.Body.Value20;
            
            // A null result is replaced by an empty string array, so the flattening below runs
            // over zero elements and every list in the reply comes back empty instead of failing
            // on null.
            instance = CreateArrayInstance(create) ?? new string[0];
            // The type name of an array carries a bracket suffix, for example Int32[] for one
            // dimension and Int32[,] for two. Cutting at the first bracket leaves the element type
            // name, here Int32, which the switch can match whatever the rank.
            String instance_type = instance.GetType().Name;
            instance.GetType().GetArrayRank();
            int tmp_index = instance_type.IndexOf('[');
            if(tmp_index>0)
            {
                instance_type = instance_type.Substring(0, tmp_index);
            }

            // All eight lists are always sent, but at most one is filled. Which one depends on the
            // element type of the array; the others stay empty.
            List<int> out_int_list = new List<int>();
            List<long> out_long_list = new List<long>();
            List<byte> out_byte_list = new List<byte>();
            List<char> out_char_list = new List<char>();
            List<float> out_float_list = new List<float>();
            List<double> out_double_list = new List<double>();
            List<string> out_string_list = new List<string>();
            List<bool> out_bool_list = new List<bool>();

            // Each case walks positions 0 to Length-1 and turns each position into indices with
            // IndicesAt, so a multidimensional array is flattened in row-major order. Every
            // element type CreateArrayInstance can create has a case here.
            switch (instance_type)
            {
                case "Int32":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_int_list.Add((int)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                // Int16 values widen into the int list without loss.
                case "Int16":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_int_list.Add((short)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Int64":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_long_list.Add((long)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Byte":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_byte_list.Add((byte)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Char":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_char_list.Add((char)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Single":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_float_list.Add((float)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Double":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_double_list.Add((double)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                // Elements of a string array that no value filled are null and go into the list as
                // null.
                case "String":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_string_list.Add((string)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                case "Boolean":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_bool_list.Add((bool)instance.GetValue(IndicesAt(instance, i)));
                    }
                    break;
                // UInt16 and SByte both fit in an int, so Convert.ToInt32 places them in the int
                // list without loss; for example sbyte -5 stays -5 and ushort 65535 stays 65535.
                case "UInt16":
                case "SByte":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_int_list.Add(Convert.ToInt32(instance.GetValue(IndicesAt(instance, i))));
                    }
                    break;
                // UInt32 can exceed int.MaxValue, so it goes to the long list, where 4294967295
                // stays exact.
                case "UInt32":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_long_list.Add(Convert.ToInt64(instance.GetValue(IndicesAt(instance, i))));
                    }
                    break;
                // UInt64, decimal and DateTime have no list of their own, so they are sent as text
                // through Convert.ToString, which formats numbers and dates in the current
                // culture. Object elements are strings already, and unfilled null elements become
                // empty strings.
                case "UInt64":
                case "Decimal":
                case "DateTime":
                case "Object":
                    for (int i = 0; i < instance.Length; i++)
                    {
                        out_string_list.Add(Convert.ToString(instance.GetValue(IndicesAt(instance, i))));
                    }
                    break;
            }

            // The reply carries every list, empty ones included, so a receiver never sees a null
            // list.
            GetArrayAsListResponse rsp = new GetArrayAsListResponse();
            rsp.ListOfInt = out_int_list;
            rsp.ListOfLong = out_long_list;
            rsp.ListOfByte = out_byte_list;
            rsp.ListOfChar = out_char_list;
            rsp.ListOfFloat = out_float_list;
            rsp.ListOfDouble = out_double_list;
            rsp.ListOfString = out_string_list;
            rsp.ListOfBool = out_bool_list;

            update.ResponsePort.Post(rsp);

            yield break;
        }

        /// <summary>
        /// Builds an array from a CreateArray body, fills its leading elements from the supplied
        /// values and stores it under its name. Returns the array, or null when nothing was
        /// created. The name, type and sizes come from the first non-empty comma string, otherwise
        /// from the separate fields; the values come from ValueString, otherwise from Value1 to
        /// Value20.
        /// </summary>
        public System.Array CreateArrayInstance(CreateArray update)
        {
            // These are the results when a chosen comma string has the wrong number of parts: the
            // name later becomes a new GUID, the type becomes string, and the size stays zero
            // unless values are supplied.
            string name = string.Empty;
            string type = string.Empty;
            long dim1 = 0;
            long dim2 = 0;
            long dim3 = 0;

            // Only the first non-empty comma string is read, in the order shown. Later strings and
            // the separate fields are ignored even when the chosen string is malformed.
            if (!string.IsNullOrEmpty(update.Body.NameTypeDim1))
            {
                // The format is name,type,size. The split limit of 3 puts any extra commas into
                // the size part, which Int64.Parse then rejects with an exception; fewer than
                // three parts keeps the defaults. Example: " a , int , 4 " gives name a, type int
                // and dim1 4.
                string[] pars = update.Body.NameTypeDim1.Split(new char[] { ',' }, 3);
                if(pars.Length==3)
                {
                    name = pars[0].Trim();
                    type = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.NameTypeDim1Dim2))
            {
                // Same layout with a second size, name,type,size1,size2; for example m,double,2,3
                // asks for a 2 by 3 double array.
                string[] pars = update.Body.NameTypeDim1Dim2.Split(new char[] { ',' }, 4);
                if (pars.Length == 4)
                {
                    name = pars[0].Trim();
                    type = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                    dim2 = Int64.Parse(pars[3].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.NameTypeDim1Dim2Dim3))
            {
                // The format is name,type,size1,size2,size3; for example c,byte,2,2,2 asks for a 2
                // by 2 by 2 byte array of 8 elements.
                string[] pars = update.Body.NameTypeDim1Dim2Dim3.Split(new char[] { ',' }, 5);
                if (pars.Length == 5)
                {
                    name = pars[0].Trim();
                    type = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                    dim2 = Int64.Parse(pars[3].Trim());
                    dim3 = Int64.Parse(pars[4].Trim());
                }
            }
            else
            {
                // Separate fields are taken as they are, without trimming. A null Name or Type is
                // not replaced by a default below, because only the empty string is, so the guard
                // before the switch rejects it and null is returned.
                name = update.Body.Name;
                type = update.Body.Type;
                dim1 = update.Body.Dimension1_Size;
                dim2 = update.Body.Dimension2_Size;
                dim3 = update.Body.Dimension3_Size;
            }

            
            System.Array instance = null;

            // An empty name is replaced by a new GUID string, so the array is still stored, under
            // a unique key.
            if(name == string.Empty) name = Guid.NewGuid().ToString();

            // An empty type defaults to string elements.
            if (type == string.Empty) type = "string";

            List<string> p_values = new List<string>();

            // ValueString takes priority: when it is non-empty, Value1 to Value20 are ignored. The
            // split keeps empty parts, so "1,,3" yields three values with an empty middle one,
            // which a numeric Parse rejects but a string array stores as an empty string. With the
            // limit of 1000, any further commas stay inside the last part.
            if (!string.IsNullOrEmpty(update.Body.ValueString))
            {
                string[] pars = update.Body.ValueString.Split(new char[] { ',' }, 1000);
                for(int i=0; i<pars.Length; i++)
                {
                    p_values.Add(pars[i]);
                }
            }
            else
            {
                // Without ValueString, only the non-empty fields among Value1 to Value20 are
                // taken, in field order, so gaps close up: Value1=a and Value3=c give the values a
                // and c at positions 0 and 1. This path yields at most twenty values.
                if (!string.IsNullOrEmpty(update.Body.Value1))
                {
                    p_values.Add(update.Body.Value1);
                }
                if (!string.IsNullOrEmpty(update.Body.Value2))
                {
                    p_values.Add(update.Body.Value2);
                }
                if (!string.IsNullOrEmpty(update.Body.Value3))
                {
                    p_values.Add(update.Body.Value3);
                }
                if (!string.IsNullOrEmpty(update.Body.Value4))
                {
                    p_values.Add(update.Body.Value4);
                }
                if (!string.IsNullOrEmpty(update.Body.Value5))
                {
                    p_values.Add(update.Body.Value5);
                }
                if (!string.IsNullOrEmpty(update.Body.Value6))
                {
                    p_values.Add(update.Body.Value6);
                }
                if (!string.IsNullOrEmpty(update.Body.Value7))
                {
                    p_values.Add(update.Body.Value7);
                }
                if (!string.IsNullOrEmpty(update.Body.Value8))
                {
                    p_values.Add(update.Body.Value8);
                }
                if (!string.IsNullOrEmpty(update.Body.Value9))
                {
                    p_values.Add(update.Body.Value9);
                }
                if (!string.IsNullOrEmpty(update.Body.Value10))
                {
                    p_values.Add(update.Body.Value10);
                }
                if (!string.IsNullOrEmpty(update.Body.Value11))
                {
                    p_values.Add(update.Body.Value11);
                }
                if (!string.IsNullOrEmpty(update.Body.Value12))
                {
                    p_values.Add(update.Body.Value12);
                }
                if (!string.IsNullOrEmpty(update.Body.Value13))
                {
                    p_values.Add(update.Body.Value13);
                }
                if (!string.IsNullOrEmpty(update.Body.Value14))
                {
                    p_values.Add(update.Body.Value14);
                }
                if (!string.IsNullOrEmpty(update.Body.Value15))
                {
                    p_values.Add(update.Body.Value15);
                }
                if (!string.IsNullOrEmpty(update.Body.Value16))
                {
                    p_values.Add(update.Body.Value16);
                }
                if (!string.IsNullOrEmpty(update.Body.Value17))
                {
                    p_values.Add(update.Body.Value17);
                }
                if (!string.IsNullOrEmpty(update.Body.Value18))
                {
                    p_values.Add(update.Body.Value18);
                }
                if (!string.IsNullOrEmpty(update.Body.Value19))
                {
                    p_values.Add(update.Body.Value19);
                }
                if (!string.IsNullOrEmpty(update.Body.Value20))
                {
                    p_values.Add(update.Body.Value20);
                }
            }
            // Any values override the first size with their count, so the requested dim1 matters
            // only when no values are given. Example: sizes 5 by 3 with four values give a 4 by 3
            // array whose first four row-major elements are set, at [0,0], [0,1], [0,2] and [1,0].
            if(p_values.Count>0)
            {
                dim1 = p_values.Count;
            }
            // Nothing is created when the name or type is null or empty, or when the first size is
            // zero or negative with no values; instance stays null and the table is unchanged.
            if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(type) && dim1>0)
            {
                // The type text is matched exactly and case sensitively against C# keywords, plus
                // DateTime. Other text, such as Int32 or INT, matches no case, and null is
                // returned without storing anything.
                switch (type)
                {
                    case "int":
                        // In this case and in every case below, the rank comes from which sizes
                        // are positive: dim1 alone gives one dimension, dim1 and dim2 give two,
                        // and all three give three.
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Int32[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Int32[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Int32[dim1, dim2, dim3];
                        }
                        // Values are parsed as the element type and written at row-major positions
                        // 0 to Count-1; elements past the values keep their default of 0, false or
                        // null. Parse throws on text that does not fit, and the exception is not
                        // caught here, so the store on the following line is skipped and the table
                        // is unchanged.
                        for(int i=0;i<p_values.Count;i++)
                        {
                            // Int32.Parse accepts integer text such as "42" or " -7 " with
                            // surrounding white space, while "4.0" throws.
                            instance.SetValue(Int32.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        // Assigning by key adds a new entry or replaces any existing array of the
                        // same name, whatever its type or shape.
                        _arraysByName[name] = instance;
                        break;
                    case "uint":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new UInt32[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new UInt32[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new UInt32[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // UInt32.Parse rejects negative text such as "-1".
                            instance.SetValue(UInt32.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "short":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Int16[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Int16[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Int16[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            instance.SetValue(Int16.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "ushort":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new UInt16[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new UInt16[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new UInt16[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            instance.SetValue(UInt16.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "long":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Int64[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Int64[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Int64[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Int64.Parse covers the full long range; larger text throws an
                            // overflow exception.
                            instance.SetValue(Int64.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "ulong":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new UInt64[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new UInt64[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new UInt64[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // UInt64.Parse accepts values up to 18446744073709551615 and rejects
                            // negatives.
                            instance.SetValue(UInt64.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "byte":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Byte[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Byte[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Byte[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Byte.Parse accepts only 0 to 255, so "256" or "-1" throws.
                            instance.SetValue(Byte.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "sbyte":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new SByte[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new SByte[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new SByte[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // SByte.Parse accepts only -128 to 127.
                            instance.SetValue(SByte.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "char":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Char[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Char[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Char[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Char.Parse needs exactly one character, so "ab" or an empty part
                            // throws.
                            instance.SetValue(Char.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "float":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Single[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Single[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Single[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Single.Parse, like Double.Parse, reads text in the current culture.
                            // ValueString is split at every comma, so a decimal comma cannot pass
                            // through it: "1,5" arrives as the two values 1 and 5.
                            instance.SetValue(Single.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "double":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Double[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Double[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Double[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            instance.SetValue(Double.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "decimal":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Decimal[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Decimal[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Decimal[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Decimal.Parse also reads text in the current culture.
                            instance.SetValue(Decimal.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "DateTime":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new DateTime[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new DateTime[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new DateTime[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // DateTime.Parse accepts the date and time formats of the current
                            // culture; text it cannot read throws.
                            instance.SetValue(DateTime.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "string":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new String[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new String[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new String[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // String elements are stored as given, without trimming, so " a" keeps
                            // its leading space.
                            instance.SetValue(p_values[i], IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "bool":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Boolean[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Boolean[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Boolean[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Boolean.Parse accepts only true or false, in any letter case and
                            // with surrounding white space.
                            instance.SetValue(Boolean.Parse(p_values[i]), IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                    case "object":
                        if (dim1 > 0 && dim2 == 0 && dim3 == 0)
                        {
                            instance = new Object[dim1];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 == 0)
                        {
                            instance = new Object[dim1, dim2];
                        }
                        else if (dim1 > 0 && dim2 > 0 && dim3 > 0)
                        {
                            instance = new Object[dim1, dim2, dim3];
                        }
                        for (int i = 0; i < p_values.Count; i++)
                        {
                            // Object arrays hold the raw value strings; nothing is parsed.
                            instance.SetValue(p_values[i], IndicesAt(instance, i));
                        }
                        _arraysByName[name] = instance;
                        break;
                }
            }

            // Null here means no array was created and nothing was stored.
            return instance;
        }

        /// <summary>
        /// Indices of the element at the given position, counted in the order foreach visits them.
        /// </summary>
        private static int[] IndicesAt(System.Array array, int position)
        {
            // Walks the dimensions from last to first, taking the remainder as each index and
            // carrying the quotient, so the last index changes fastest. Example for a 2 by 3 array
            // and position 4: dimension 1 gives 4 % 3 = 1 and carries 1, and dimension 0 gives 1 %
            // 2 = 1, so the indices are [1,1]. The first index is also taken modulo its length, so
            // a position at or past Length wraps around; position 6 gives [0,0]. The callers here
            // only pass positions below Length.
            int[] indices = new int[array.Rank];
            for (int d = array.Rank - 1; d >= 0; d--)
            {
                indices[d] = position % array.GetLength(d);
                position /= array.GetLength(d);
            }
            return indices;
        }

        /// <summary>
        /// Concurrent because it only reads the table and writes one element of an existing array.
        /// Its input follows the same precedence as creation: the first non-empty comma string,
        /// otherwise the separate fields.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> SetValueHandler(SetValue update)
        {
            string name = string.Empty;
            string value = string.Empty;
            // -1 marks an index that was not given; only dim1 is checked before use.
            long dim1 = -1;
            long dim2 = -1;
            long dim3 = -1;

            // The format is name,value,index. The value sits in the middle, so it must not contain
            // a comma: "a,1,5,2" splits into a, 1 and "5,2", and Int64.Parse of the last part
            // throws.
            if (!string.IsNullOrEmpty(update.Body.NameValueDim1))
            {
                string[] pars = update.Body.NameValueDim1.Split(new char[] { ',' }, 3);
                if (pars.Length == 3)
                {
                    name = pars[0].Trim();
                    value = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.NameValueDim1Dim2))
            {
                // The format is name,value,i,j, for example m,2.5,1,0, which sets m[1,0] to 2.5.
                string[] pars = update.Body.NameValueDim1Dim2.Split(new char[] { ',' }, 4);
                if (pars.Length == 4)
                {
                    name = pars[0].Trim();
                    value = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                    dim2 = Int64.Parse(pars[3].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.NameValueDim1Dim2Dim3))
            {
                // The format is name,value,i,j,k for three-dimensional arrays.
                string[] pars = update.Body.NameValueDim1Dim2Dim3.Split(new char[] { ',' }, 5);
                if (pars.Length == 5)
                {
                    name = pars[0].Trim();
                    value = pars[1].Trim();
                    dim1 = Int64.Parse(pars[2].Trim());
                    dim2 = Int64.Parse(pars[3].Trim());
                    dim3 = Int64.Parse(pars[4].Trim());
                }
            }
            else
            {
                // Separate fields are used untrimmed, and the indices come from the body as given.
                name = update.Body.Name;
                value = update.Body.Value;
                dim1 = update.Body.Dimension1;
                dim2 = update.Body.Dimension2;
                dim3 = update.Body.Dimension3;
            }

            // Nothing changes when the name is empty, dim1 is negative, or no array has that name;
            // the same default reply is posted in every one of these cases.
            if (!string.IsNullOrEmpty(name) && dim1>=0)
            {
                System.Array instance = null;
                if (_arraysByName.ContainsKey(name))
                {
                    instance = (System.Array)_arraysByName[name];
                    // Same element-type extraction as in CreateArrayAsListHandler. ndim decides
                    // how many of the three indices are used, so extra indices given for a
                    // one-dimensional array are ignored.
                    String instance_type = instance.GetType().Name;                    
                    int ndim = instance.GetType().GetArrayRank();
                    int tmp_index = instance_type.IndexOf('[');
                    if (tmp_index > 0)
                    {
                        instance_type = instance_type.Substring(0, tmp_index);
                    }
                    
                    // Each case parses value as the array's element type. An empty value leaves
                    // the element unchanged. A value that does not parse, or an index outside its
                    // dimension, including a missing -1 index for a higher rank, throws from Parse
                    // or SetValue.
                    switch (instance_type)
                    {
                        case "Int32":
                            if(!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    // System.Array.SetValue has overloads taking long indices, so
                                    // dim1 is passed without narrowing. Example: value "7" with
                                    // index 2 on an int array sets element 2 to 7.
                                    instance.SetValue(Int32.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Int32.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Int32.Parse(value), dim1, dim2, dim3);
                                }
                            }                            
                            break;
                        case "UInt32":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(UInt32.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(UInt32.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(UInt32.Parse(value), dim1, dim2, dim3);
                                }
                            }                            
                            break;
                        case "Int16":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Int16.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Int16.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Int16.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "UInt16":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(UInt16.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(UInt16.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(UInt16.Parse(value), dim1, dim2, dim3);
                                }
                            }                            
                            break;
                        case "Int64":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Int64.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Int64.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Int64.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "UInt64":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(UInt64.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(UInt64.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(UInt64.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Byte":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Byte.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Byte.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Byte.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "SByte":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(SByte.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(SByte.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(SByte.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Char":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Char.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Char.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Char.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Single":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Single.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Single.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Single.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Double":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Double.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Double.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Double.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Decimal":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Decimal.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Decimal.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Decimal.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "DateTime":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(DateTime.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(DateTime.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(DateTime.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "String":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    // String and object arrays take the value as it is; the
                                    // comma-string paths trimmed it, the separate-field path did
                                    // not.
                                    instance.SetValue(value, dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(value, dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(value, dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Boolean":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(Boolean.Parse(value), dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(Boolean.Parse(value), dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(Boolean.Parse(value), dim1, dim2, dim3);
                                }
                            }
                            break;
                        case "Object":
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (ndim == 1)
                                {
                                    instance.SetValue(value, dim1);
                                }
                                else if (ndim == 2)
                                {
                                    instance.SetValue(value, dim1, dim2);
                                }
                                else if (ndim == 3)
                                {
                                    instance.SetValue(value, dim1, dim2, dim3);
                                }
                            }
                            break;
                    }
                }
            }

            // The reply carries no result, so the sender cannot tell from it whether an element
            // was written.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);

            yield break;
        }

        /// <summary>
        /// Concurrent read of one element, returned as text. Index parsing mirrors SetValueHandler,
        /// without the value field.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> GetValueHandler(GetValue submit)
        {
            // response.Value keeps its default whenever the array or the indices are not usable,
            // and that response is still posted.
            GetValueResponse response = new GetValueResponse();
            
            string name = string.Empty;
            long dim1 = -1;
            long dim2 = -1;
            long dim3 = -1;

            if (!string.IsNullOrEmpty(submit.Body.NameDim1))
            {
                // The format is name,index; for example "a,3" reads element 3 of a one-dimensional
                // array. With the limit of 2, any extra comma ends up in the index part, and
                // Int64.Parse throws.
                string[] pars = submit.Body.NameDim1.Split(new char[] { ',' }, 2);
                if (pars.Length == 2)
                {
                    name = pars[0].Trim();
                    dim1 = Int64.Parse(pars[1].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(submit.Body.NameDim1Dim2))
            {
                // The format is name,i,j for two-dimensional arrays.
                string[] pars = submit.Body.NameDim1Dim2.Split(new char[] { ',' }, 3);
                if (pars.Length == 3)
                {
                    name = pars[0].Trim();
                    dim1 = Int64.Parse(pars[1].Trim());
                    dim2 = Int64.Parse(pars[2].Trim());
                }
            }
            else if (!string.IsNullOrEmpty(submit.Body.NameDim1Dim2Dim3))
            {
                // The format is name,i,j,k for three-dimensional arrays.
                string[] pars = submit.Body.NameDim1Dim2Dim3.Split(new char[] { ',' }, 4);
                if (pars.Length == 4)
                {
                    name = pars[0].Trim();
                    dim1 = Int64.Parse(pars[1].Trim());
                    dim2 = Int64.Parse(pars[2].Trim());
                    dim3 = Int64.Parse(pars[3].Trim());
                }
            }
            else
            {
                name = submit.Body.Name;
                dim1 = submit.Body.Dimension1;
                dim2 = submit.Body.Dimension2;
                dim3 = submit.Body.Dimension3;
            }
            

            // Only dim1 is required up front. dim2 and dim3 are checked below just for the ranks
            // that use them, and an unknown name leaves Value unset.
            if (!string.IsNullOrEmpty(name) && dim1 >= 0)
            {
                System.Array instance = null;
                if (_arraysByName.ContainsKey(name))
                {
                    instance = (System.Array)_arraysByName[name];
                    String instance_type = instance.GetType().Name;
                    int ndim = instance.GetType().GetArrayRank();
                    
                    if (ndim == 1)
                    {
                        // Any extra indices are ignored for one dimension. An index past the end
                        // throws from GetValue rather than giving an empty value. Convert.ToString
                        // formats numbers and dates in the current culture and turns a null string
                        // or object element into an empty string.
                        response.Value = Convert.ToString(instance.GetValue(dim1));
                    }
                    else if (ndim == 2)
                    {
                        // A missing second index leaves Value unset instead of throwing.
                        if (dim2 >= 0)
                        {
                            response.Value = Convert.ToString(instance.GetValue(dim1, dim2));
                        }
                    }
                    else if (ndim == 3)
                    {
                        // Both trailing indices must be given; otherwise no read happens.
                        if (dim2 >= 0 && dim3 >= 0)
                        {
                            response.Value = Convert.ToString(instance.GetValue(dim1, dim2, dim3));
                        }
                    }
                }
            }

            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Returns the array stored under the name, or a response with no instance when the name is
        /// empty or unknown. The lookup is an exact, case-sensitive key match.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> GetArrayInstanceHandler(GetArrayInstance submit)
        {
            GetArrayInstanceResponse response = new GetArrayInstanceResponse();
            if (!string.IsNullOrEmpty(submit.Body.Name) && _arraysByName.ContainsKey(submit.Body.Name))
            {
                response.Instance = (System.Array)_arraysByName[submit.Body.Name];
            }
            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Flattens an existing array the same way CreateArrayAsListHandler does, without creating
        /// anything. An empty or unknown name leaves instance null, and all eight lists come back
        /// empty.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<Microsoft.Ccr.Core.ITask> GetArrayAsListHandler(GetArrayAsList submit)
        {
            System.Array instance = null;
            if (!string.IsNullOrEmpty(submit.Body.Name) && _arraysByName.ContainsKey(submit.Body.Name))
            {
                instance = (System.Array)_arraysByName[submit.Body.Name];
            }

            List<int> out_int_list = new List<int>();
            List<long> out_long_list = new List<long>();
            List<byte> out_byte_list = new List<byte>();
            List<char> out_char_list = new List<char>();
            List<float> out_float_list = new List<float>();
            List<double> out_double_list = new List<double>();
            List<string> out_string_list = new List<string>();
            List<bool> out_bool_list = new List<bool>();

            // The null check is needed here because, unlike the create path, no empty array is
            // substituted for a missing one.
            if(instance!=null)
            {
                string instance_type = instance.GetType().Name;
                instance.GetType().GetArrayRank();
                int tmp_index = instance_type.IndexOf('[');
                if (tmp_index > 0)
                {
                    instance_type = instance_type.Substring(0, tmp_index);
                }

                // Int16, UInt16 and SByte go to the int list, and UInt32 to the long list. UInt64,
                // decimal, DateTime and object go to the string list as text; every other type
                // goes to its own list. A receiver reading the list of another type therefore
                // finds it empty.
                switch (instance_type)
                {
                    case "Int32":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_int_list.Add((int)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Int16":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_int_list.Add((short)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Int64":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_long_list.Add((long)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Byte":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_byte_list.Add((byte)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Char":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_char_list.Add((char)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Single":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_float_list.Add((float)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Double":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_double_list.Add((double)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "String":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            // Unfilled elements of a string array are null and are added to the
                            // list as null.
                            out_string_list.Add((string)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "Boolean":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_bool_list.Add((bool)instance.GetValue(IndicesAt(instance, i)));
                        }
                        break;
                    case "UInt16":
                    case "SByte":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_int_list.Add(Convert.ToInt32(instance.GetValue(IndicesAt(instance, i))));
                        }
                        break;
                    case "UInt32":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_long_list.Add(Convert.ToInt64(instance.GetValue(IndicesAt(instance, i))));
                        }
                        break;
                    case "UInt64":
                    case "Decimal":
                    case "DateTime":
                    case "Object":
                        for (int i = 0; i < instance.Length; i++)
                        {
                            out_string_list.Add(Convert.ToString(instance.GetValue(IndicesAt(instance, i))));
                        }
                        break;
                }
            }
            // Every list is posted, empty ones included, whether or not an array was found.
            GetArrayAsListResponse rsp = new GetArrayAsListResponse();
            rsp.ListOfInt = out_int_list;
            rsp.ListOfLong = out_long_list;
            rsp.ListOfByte = out_byte_list;
            rsp.ListOfChar = out_char_list;
            rsp.ListOfFloat = out_float_list;
            rsp.ListOfDouble = out_double_list;
            rsp.ListOfString = out_string_list;
            rsp.ListOfBool = out_bool_list;
            submit.ResponsePort.Post(rsp);

            yield break;
        }

    }
}
