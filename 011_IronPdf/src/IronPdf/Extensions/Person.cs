using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class to hold persons meta data.
  /// </summary>
  internal sealed class Person
  {
    #region Variables

    /// <summary>
    /// All details are kept as plain strings. The expiry is never parsed or validated here.
    /// </summary>
    private string id;
    private string name;
    private string organization;
    private string rightType;
    private string number;
    private string expiry;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>The id.</value>
    public string Id
    {
      get { return id; }
      set { id = value; }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    /// <summary>
    /// Gets or sets the organization.
    /// </summary>
    /// <value>The organization.</value>
    public string Organization
    {
      get { return organization; }
      set { organization = value; }
    }

    /// <summary>
    /// Gets or sets the type of right.
    /// </summary>
    /// <value>The type of right.</value>
    public string RightType
    {
      get { return rightType; }
      set { rightType = value; }
    }

    /// <summary>
    /// Gets or sets the license number.
    /// </summary>
    /// <value>The number.</value>
    public string Number
    {
      get { return number; }
      set { number = value; }
    }

    /// <summary>
    /// Gets or sets the license expiry.
    /// </summary>
    /// <value>The expiry.</value>
    public string Expiry
    {
      get { return expiry; }
      set { expiry = value; }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="Person"/> class.
    /// </summary>
    public Person()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Person"/> class.
    /// </summary>
    /// <param name="person">The person.</param>
    public Person(Person person)
    {
      // Copies every field. Strings are immutable, so later changes to either object do not affect
      // the other.
      if (person == null) throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(76520), dquyjj.rdaihh(498)));
      id = person.Id;
      name = person.Name;
      organization = person.Organization;
      rightType = person.RightType;
      number = person.Number;
      expiry = person.Expiry;
    }

    #endregion
  }
}
