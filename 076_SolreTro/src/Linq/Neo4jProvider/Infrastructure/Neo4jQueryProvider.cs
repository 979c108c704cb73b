/*
 * Runs LINQ expressions against Neo4j by translating them to Cypher with the include paths
 * gathered so far. Execute picks a path by the outermost method name: Count becomes a scalar read,
 * First and Single and their OrDefault forms read from an enumerable result, and any other
 * expression returns the enumerable itself. Results are read in read-mode sessions and turned into
 * objects by a pluggable reader function. By default that function builds a Neo4jObjectReader for
 * the element type.
 */
namespace SolreTro.Linq.Neo4jProvider.Infrastructure;

using SolreTro.Linq.Infrastructure;
using Neo4j.Driver;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

public class Neo4jQueryProvider : QueryProvider
{
	private readonly IDriver driver;
	private readonly Func<Type, IEnumerable<IRecord>, IEnumerable> objectReaderAction;

	internal Neo4jQueryProvider(IDriver driver)
		: this(driver, CreateDefaultObjectReader)
	{
	}

	internal Neo4jQueryProvider(IDriver driver, Func<Type, IEnumerable<IRecord>, IEnumerable> objectReaderAction)
	{
		this.driver = driver ?? throw new ArgumentNullException(nameof(driver));
		this.objectReaderAction = objectReaderAction ?? throw new ArgumentNullException(nameof(objectReaderAction));
	}

	/// <summary>
	/// Paths added by Include are never cleared, so they apply to every later translation by this
	/// provider.
	/// </summary>
	private readonly IList<string> includePaths = new List<string>();

	public override string GetQueryText(Expression expression)
	{
		return Translate(expression);
	}

	public override object Execute(Expression expression)
	{
		var statement = new CypherStatement { Statement = Translate(expression) };
		if (expression is MethodCallExpression methodCallExpression)
		{
			switch (methodCallExpression.Method.Name)
			{
				case "Count":
					return this.ExecuteScalar(statement, expression.Type);
				case "Single":
				case "First":
					var firstEnumerator = this.ExecuteEnumerable(statement, expression.Type)?.GetEnumerator();
					if (firstEnumerator == null || !firstEnumerator.MoveNext())
					{
						throw new InvalidOperationException("There are no elements in the sequence");
					}

					var firstResult = firstEnumerator.Current;

					// Single pulls one more element to prove there is no second match.
					if (methodCallExpression.Method.Name == "Single" && firstEnumerator.MoveNext())
					{
						throw new InvalidOperationException("There is more than one element in the sequence.");
					}

					return firstResult;
				case "SingleOrDefault":
				case "FirstOrDefault":
					var enumerable = this.ExecuteEnumerable(statement, expression.Type);
					var enumerator = enumerable?.GetEnumerator();
					if (enumerator == null || !enumerator.MoveNext())
					{
						// An empty result gives null for reference types and a zeroed instance for
						// value types, such as 0 for int.
						return expression.Type.IsValueType ? Activator.CreateInstance(expression.Type) : null;
					}

					var result = enumerator.Current;

					if (methodCallExpression.Method.Name == "SingleOrDefault" && enumerator.MoveNext())
					{
						throw new InvalidOperationException("There is more than one element in the sequence.");
					}

					return result;
			}
		}

		return this.ExecuteEnumerable(statement, expression.Type);
	}

	public IEnumerable ExecuteEnumerable(CypherStatement statement, Type resultType)
	{
		using (var session = this.driver.Session(config => config.WithDefaultAccessMode(AccessMode.Read)))
		{
			// ToList reads all records before the session is disposed, so the reader works on
			// buffered rows.
			var records = session.Run(statement.Statement, statement.Parameters).ToList();
			var elementType = SolreTro.DataTypes.TypeSystem.GetElementType(resultType);
			return this.objectReaderAction(elementType, records);
		}
	}

	public object ExecuteScalar(CypherStatement statement, Type resultType)
	{
		using (var session = this.driver.Session(config => config.WithDefaultAccessMode(AccessMode.Read)))
		{
			var record = session.Run(statement.Statement, statement.Parameters).Peek();
			// Uses the first column of the first row, converted with Convert.ChangeType; no row or
			// no columns give null or a zeroed value type.
			return record == null || record.Keys.Count == 0
				   ? (resultType.IsValueType ? Activator.CreateInstance(resultType) : null)
				   : Convert.ChangeType(record.Values[record.Keys[0]], resultType);
		}
	}

	public Neo4jQueryProvider Include(string path)
	{
		// Changes this provider and returns it, so calls can be chained.
		this.includePaths.Add(path);
		return this;
	}

	internal static IEnumerable CreateDefaultObjectReader(Type elementType, IEnumerable<IRecord> records)
	{
		// The binding flags include NonPublic, so the reader's constructor taking the records does
		// not have to be public.
		return Activator.CreateInstance(typeof(Neo4jObjectReader<>).MakeGenericType(elementType), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] {records}, null) as IEnumerable;
	}

	private string Translate(Expression expression)
	{
		return new Neo4jQueryTranslator(includePaths).Translate(expression);
	}
}
