/*
 * Extends Verwaltungseinheit with Blattnummer, Meridian and x and y minimum and maximum values,
 * all optional integers. It exposes the inherited NextLevel link as PolitischeGemeinde. A static
 * counter tracks how many instances have been constructed and not yet finalized.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities.Validation;
using System.Threading;

namespace Garnodex.BaseEntities
{
  /// <summary>
  /// A Katastralgemeinde (a district divided into lots -> "registered community district (by land ownership)").
  /// The next higher level is a Gemeinde (a commune, municipality).
  /// This is a sub entity of Verwaltungseinheit.</summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  public class Katastralgemeinde : Verwaltungseinheit
  {
    /// <summary>
    /// Each constructor call increments this value and the finalizer decrements it. The count
    /// therefore includes unreachable instances the garbage collector has not yet processed.
    /// Interlocked is used because finalizers run on a separate thread.
    /// </summary>
    public static int LiveInstances;

    #region Constructor/Destructor

    public Katastralgemeinde()
      : base()
    {
      Interlocked.Increment(ref LiveInstances);
    }

    ~Katastralgemeinde()
    {
      Interlocked.Decrement(ref LiveInstances);
    }

    #endregion

    #region Public Properties

    [DataMember(IsRequired = false, Order = 0)]
    public Int32? Blattnummer
    {
      get { return _Blattnummer; }
      set
      {
        // For Int32?, the lifted != treats null and a value as different and two nulls as equal,
        // so only real changes raise OnPropertyChanged.
        if (_Blattnummer != value)
        {
          _Blattnummer = value;
          OnPropertyChanged("Blattnummer");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 1)]
    public Int32? Meridian
    {
      get { return _Meridian; }
      set
      {
        if (_Meridian != value)
        {
          _Meridian = value;
          OnPropertyChanged("Meridian");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 2)]
    public Int32? yMinimum
    {
      get { return _yMinimum; }
      set
      {
        if (_yMinimum != value)
        {
          _yMinimum = value;
          OnPropertyChanged("yMinimum");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 3)]
    public Int32? yMaximum
    {
      get { return _yMaximum; }
      set
      {
        if (_yMaximum != value)
        {
          _yMaximum = value;
          OnPropertyChanged("yMaximum");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 4)]
    public Int32? xMinimum
    {
      get { return _xMinimum; }
      set
      {
        if (_xMinimum != value)
        {
          _xMinimum = value;
          OnPropertyChanged("xMinimum");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 5)]
    public Int32? xMaximum
    {
      get { return _xMaximum; }
      set
      {
        if (_xMaximum != value)
        {
          _xMaximum = value;
          OnPropertyChanged("xMaximum");
        }
      }
    }

    /// <summary>
    /// This is not a data member itself. Reads and writes go straight to the inherited NextLevel,
    /// so this property and NextLevel always hold the same id.
    /// </summary>
    public LxId PolitischeGemeinde
    {
      get { return NextLevel; }
      set { NextLevel = value; }
    }

    #endregion

    #region Private Fields
    
    private Int32? _Blattnummer;
    private Int32? _Meridian;
    private Int32? _yMinimum;
    private Int32? _yMaximum;
    private Int32? _xMinimum;
    private Int32? _xMaximum;
    #endregion
  }
}
