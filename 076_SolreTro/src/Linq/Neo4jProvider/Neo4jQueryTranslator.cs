/*
 * Translates a LINQ expression tree built over a queryable into one Cypher query string. Visiting
 * fills a list of MATCH patterns and three text builders: filter (WHERE), return (RETURN) and
 * return modifiers (ORDER BY, LIMIT). Mode flags decide which builder AppendStatement writes to.
 * Translate runs the visit and falls back to a root pattern if none was collected. If no
 * projection wrote a RETURN, it turns include paths into OPTIONAL MATCH patterns. It then removes
 * redundant patterns and joins the pieces. All state lives on the instance, so a second Translate
 * call on the same object adds to the earlier output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using SolreTro.DataTypes;
using SolreTro.Linq.Neo4jProvider.Infrastructure;

namespace SolreTro.Linq.Neo4jProvider;

public class Neo4jQueryTranslator : ExpressionVisitor
{
	/// <summary>
	/// Name of the shared trace source; every Visit override below logs its node kind through it.
	/// </summary>
	public const string SourceName = "SolreTro.Data.Linq";

	/// <summary>
	/// Static, so one trace source serves every translator instance.
	/// </summary>
	public static readonly TraceSource TraceSource = new TraceSource(SourceName);

	/// <summary>
	/// Dotted property paths such as "Friends.Address". Null when the parameterless constructor is
	/// used, which ResolveIncludePaths treats as no paths.
	/// </summary>
	private readonly IEnumerable<string> includePaths;

	/// <summary>
	/// Patterns gathered while visiting, each flagged as required or optional. It may hold
	/// duplicates and prefixes of longer patterns until ReduceMatchParts runs.
	/// </summary>
	private readonly IList<MatchStatement> matchStatements = new List<MatchStatement>();

	/// <summary>
	/// Holds the " WHERE ..." text. Its length decides whether the next predicate opens with WHERE
	/// or joins with AND.
	/// </summary>
	private readonly StringBuilder filterBuilder = new StringBuilder();

	/// <summary>
	/// Non-empty once a Select or Count has written RETURN. After that, Translate skips includes
	/// and VisitMethodCall rejects further operators.
	/// </summary>
	private readonly StringBuilder returnBuilder = new StringBuilder();

	/// <summary>
	/// ORDER BY and LIMIT text, placed after the RETURN clause.
	/// </summary>
	private readonly StringBuilder returnModifiers = new StringBuilder();

	/// <summary>
	/// True only while a Select lambda is visited; AppendStatement then writes to returnBuilder.
	/// </summary>
	private bool isBuildingReturnStatement;

	/// <summary>
	/// True only while an OrderBy lambda is visited; AppendStatement then wraps each fragment in
	/// TOLOWER and writes it to returnModifiers.
	/// </summary>
	private bool isBuildingReturnModifiersStatement;

	/// <summary>
	/// When set alongside the modifiers flag, DESC follows each appended sort fragment.
	/// </summary>
	private bool isBuildingOrderByDescending;

	protected string RootVariableName
	{
		get
		{
			// Only required patterns count, because optional ones come from includes and never
			// hold the root.
			MatchStatement matchStatement = matchStatements.FirstOrDefault((MatchStatement item) => !item.IsOptional);
			// The regex captures the text after the first "(" up to ":" or ")". For
			// "(`n0`:Person)" it yields "`n0`", backticks included.
			Match match = Regex.Match(matchStatement?.Statement, "\\((?<variableName>[^:\\)]*)");

			if (!match.Success)
			{
				return null;
			}

			return match.Groups["variableName"].Value;
		}
	}

	public Neo4jQueryTranslator()
	{
	}

	/// <summary>
	/// The paths are stored as given and only enumerated when Translate resolves includes.
	/// </summary>
	public Neo4jQueryTranslator(IEnumerable<string> includePaths)
	{
		this.includePaths = includePaths;
	}

	public string Translate(Expression expression)
	{
		// Translate input.
		Visit(expression);

		if (matchStatements.Count == 0)
		{
			// The constant is taken either as the whole expression or as the first argument of the
			// outermost call. The fixed variable `n0` is labelled with its element type, so a bare
			// queryable or a lambda that never touched its parameter still gets a MATCH.
			if ((expression as ConstantExpression ?? (expression as MethodCallExpression)?.Arguments[0] as ConstantExpression)?.Value is IQueryable query)
			{
				string statement = $"(`n0`:{TypeSystem.GetPrimaryLabel(query.ElementType)})";

				matchStatements.Add(new MatchStatement { Statement = statement });
			}
		}

		// Still empty when the queryable constant sits deeper than the outermost call's first
		// argument.
		if (matchStatements.Count == 0)
		{
			throw new InvalidOperationException("The expression resulted in a query without a match statement.");
		}

		// Stays null when a projection or Count wrote the RETURN, which also marks the query as
		// not complex below.
		IList<string> includeParts = null;

		// If the return builder is empty it means that we should return the variable that was queried from.
		bool isReturnStatementGenerated = returnBuilder.Length != 0;

		if (!isReturnStatementGenerated)
		{
			// Must run before ReduceMatchParts, because it adds the optional include patterns that
			// the reduction also has to see.
			includeParts = ResolveIncludePaths(TypeSystem.GetElementType(expression.Type));
		}

		ReduceMatchParts();

		// Required patterns come first so the filter can follow them directly; optional ones come
		// after the WHERE text.
		string requiredMatch = string.Join(" ", matchStatements.Where((MatchStatement item) => !item.IsOptional).Select((MatchStatement item) => "MATCH " + item.Statement).ToArray());
		string optionalMatch = string.Join(" ", matchStatements.Where((MatchStatement item) => item.IsOptional).Select((MatchStatement item) => "OPTIONAL MATCH " + item.Statement).ToArray());

		if (!isReturnStatementGenerated)
		{
			// Returns the root variable followed by one variable per include segment.
			returnBuilder.Append($" RETURN {string.Join(", ", includeParts)}");
		}

		// True when includes add columns beyond the root.
		bool isComplexQuery = includeParts != null && includeParts.Count > 1;

		// The layout is MATCH…, WHERE…, OPTIONAL MATCH…, RETURN…, then modifiers. For Where(x =>
		// x.Age > 3).First() it reads "MATCH (`x`:<label>) WHERE (`x`.`Age` > <value>) RETURN `x`
		// LIMIT 1". Modifiers are left out when includes return extra columns.
		return requiredMatch + filterBuilder + (optionalMatch.Length == 0 ? string.Empty : " ") + optionalMatch + returnBuilder + (isComplexQuery ? string.Empty : returnModifiers.ToString());
	}

	/// <summary>
	/// Queryable operators receive their lambdas wrapped in Quote nodes. Unwrapping them lets
	/// callers cast the result to LambdaExpression.
	/// </summary>
	private static Expression StripQuotes(Expression expression)
	{
		while (expression.NodeType == ExpressionType.Quote)
		{
			expression = ((UnaryExpression)expression).Operand;
		}

		return expression;
	}

	/// <summary>
	/// For a member chain, the member names are joined with dots and the parameter name is left
	/// out. x.Address.City becomes "`Address.City`", and a parameter becomes its own name in
	/// backticks. Other node kinds give an empty string.
	/// </summary>
	private static string GetVariableName(Expression inputExpression)
	{
		switch (inputExpression.NodeType)
		{
			case ExpressionType.MemberAccess:
			{
				string variableName = string.Empty;
				MemberExpression memberExpression = (MemberExpression)inputExpression;

				variableName = memberExpression.Member.Name;

				while (memberExpression.Expression.NodeType == ExpressionType.MemberAccess)
				{
					memberExpression = (MemberExpression)memberExpression.Expression;
					// The walk goes inward, so each outer owner's name is inserted in front.
					variableName = variableName.Insert(0, memberExpression.Member.Name + ".");
				}

				return "`" + variableName + "`";
			}
			case ExpressionType.Parameter:
			{
				ParameterExpression parameterExpression = (ParameterExpression)inputExpression;

				return $"`{parameterExpression}`";
			}
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Captured locals appear as member accesses on a constant closure object. This walks to the
	/// innermost member and checks whether it hangs off a constant. A static member has a null
	/// owner and yields false.
	/// </summary>
	private static bool IsConstantAnchor(MemberExpression inputExpression)
	{
		MemberExpression rootMemberExpression = inputExpression;

		while (rootMemberExpression.Expression is MemberExpression memberExpression)
		{
			rootMemberExpression = memberExpression;
		}

		return rootMemberExpression != null && rootMemberExpression.Expression != null && rootMemberExpression.Expression.NodeType == ExpressionType.Constant;
	}

	/// <summary>
	/// Evaluates a captured value at translation time. For closure.settings.Limit, the stack holds
	/// Limit then settings. Popping reads settings from the closure object first, then Limit from
	/// that result.
	/// </summary>
	private static object GetConstantValue(MemberExpression inputExpression)
	{
		Stack<MemberInfo> fieldsOrProperties = new Stack<MemberInfo>();

		fieldsOrProperties.Push(inputExpression.Member);

		MemberExpression rootMemberExpression = inputExpression;

		// Members are pushed from the outermost inward, so popping yields them from the constant
		// outward.
		while (rootMemberExpression.Expression is MemberExpression subMemberExpression)
		{
			fieldsOrProperties.Push(subMemberExpression.Member);
			rootMemberExpression = subMemberExpression;
		}

		if (rootMemberExpression != null && rootMemberExpression.Expression != null && rootMemberExpression.Expression.NodeType == ExpressionType.Constant)
		{
			ConstantExpression constantExpression = (ConstantExpression)rootMemberExpression.Expression;

			// Each step is read through the member the expression names, a field (how captured
			// locals are stored) or a property.
			object value = constantExpression.Value;

			while (fieldsOrProperties.Count != 0)
			{
				MemberInfo member = fieldsOrProperties.Pop();

				value = member is FieldInfo field ? field.GetValue(value) : ((PropertyInfo)member).GetValue(value);
			}

			return value;
		}

		// Reached when the chain ends at a parameter or other non-constant node; IsConstantAnchor
		// screens this out before VisitMember calls here.
		throw new InvalidOperationException("The member expression path does not have a ConstantExpression anchor.");
	}

	/// <summary>
	/// Duplicates are removed before the prefix check, so each equal path is resolved once.
	/// </summary>
	private static string[] ReduceIncludePaths(IEnumerable<string> includePaths)
	{
		IList<string> includePathList = includePaths.Distinct().ToList();
		IList<int> indexes = new List<int>();

		for (int i = 0; i < includePathList.Count; i++)
		{
			for (int j = 0; j < includePathList.Count; j++)
			{
				// A path that leads another up to a dot is dropped because resolving the longer one
				// also matches every step of it, e.g. "A" is removed when "A.B" is present but kept
				// beside "AB".
				if (j != i && includePathList[j].StartsWith(includePathList[i] + "."))
				{
					// The break records each index at most once, so no position is removed twice.
					indexes.Add(i);

					break;
				}
			}
		}

		// Removing from the highest index down keeps the lower indexes valid. ["A","A.B","A","C"]
		// becomes ["A","A.B","C"] after Distinct, then ["A.B","C"].
		foreach (int index in indexes
			.OrderByDescending((int item) => item))
		{
			includePathList.RemoveAt(index);
		}

		return includePathList.ToArray();
	}

	/// <summary>
	/// Walks each reduced path segment by segment from elementType. Each segment gets a variable
	/// named by its backticked dotted path, such as "`Friends.Address`". It reuses an existing
	/// pattern for that hop if one matches, or else adds an optional one chained from the previous
	/// segment's variable. The result starts with the root variable.
	/// </summary>
	private string[] ResolveIncludePaths(Type elementType)
	{
		IList<string> resolvedPaths = new List<string>
		{
			RootVariableName
		};

		foreach (string path in ReduceIncludePaths(this.includePaths ?? Enumerable.Empty<string>()))
		{
			// We need to reset the paths since includes will always start on the root variable.
			string relativePath = string.Empty;
			string relativeSource = string.Empty;
			// The first segment hangs off the root node.
			string currentSource = "("+RootVariableName+")";

			string[] pathParts = path.Split('.');

			PropertyInfo lastProperty = null;

			for (int i = 0; i < pathParts.Length; i++)
			{
				string pathPart = pathParts[i];

				if (i != 0)
				{
					relativePath += lastProperty.Name + ".";

					// Collections are unwrapped to their element type so the next segment's
					// property is looked up on the item type.
					Type previousElementType = TypeSystem.GetElementType(lastProperty.PropertyType);

					// Later segments chain from the previous segment's variable. For
					// "Friends.Address" the second hop starts at "(`Friends`)".
					currentSource = "(" + relativeSource + ")";

					// GetProperty returns null for an unknown name; the check below turns that
					// into an ArgumentException.
					lastProperty = previousElementType.GetProperty(pathPart);

					relativeSource = "`" + relativePath + lastProperty.Name + "`";
				}
				else
				{
					relativeSource = "`" + pathPart + "`";

					lastProperty = elementType.GetProperty(pathPart);
				}

				if (lastProperty == null)
				{
					throw new ArgumentException("The property " + pathPart + " can not be included as it does not exist on the type.");
				}

				bool alreadyMatched = false;
				string relationshipName = TypeSystem.GetRelationshipName(lastProperty);
				RelationshipDirection relationshipDirection = TypeSystem.GetRelationshipDirection(lastProperty);
				Type memberElementType = TypeSystem.GetElementType(lastProperty.PropertyType);

				// The same arrow as the Cypher pattern below, written as regex text. Backward puts
				// "<" in front, Forward puts ">" after, and any other value leaves the link
				// undirected. The ".*" before ":" also accepts a named relationship.
				string relationshipLink = (relationshipDirection == RelationshipDirection.Backward ? "\\<" : string.Empty) + "-\\[.*:" + relationshipName + "\\]-" + (relationshipDirection == RelationshipDirection.Forward ? "\\>" : string.Empty);

				// Matches a pattern with this relationship and direction that ends in a node whose
				// variable begins with relativeSource and carries the member's label. A filter
				// such as x.Friends.Name makes ResolveVariableName emit that shape, so the include
				// reuses the filter's required hop.
				string regex = $"\\(.+\\){relationshipLink}\\(({relativeSource}.*):{TypeSystem.GetPrimaryLabel(memberElementType)}\\)";

				for (int j = 0; j < matchStatements.Count; j++)
				{
					Match match = Regex.Match(matchStatements[j].Statement, regex);

					if (match.Success)
					{
						alreadyMatched = true;

						resolvedPaths.Add(relativeSource);

						break;
					}
				}

				if (!alreadyMatched)
				{
					// The pattern is optional so root rows without the related node are still
					// returned.
					string paramMatch = (relationshipDirection == RelationshipDirection.Backward ? "<" : string.Empty) + "-[:" + relationshipName + "]-" + (relationshipDirection == RelationshipDirection.Forward ? ">" : string.Empty);
					string statement = $"{currentSource}{paramMatch}({relativeSource}:{TypeSystem.GetPrimaryLabel(memberElementType)})";

					// Add a new match part for this relationship.
					matchStatements.Add(
						new MatchStatement
						{
							Statement = statement,
							IsOptional = true
						}
					);

					resolvedPaths.Add(relativeSource);
				}
			}
		}

		return resolvedPaths.ToArray();
	}

	/// <summary>
	/// Builds one required pattern for the owner chain of a property access and returns the owner's
	/// variable. For x.Friends.Name it adds
	/// "(`x`:&lt;label&gt;)-[:&lt;rel&gt;]-&gt;(`Friends`:&lt;label&gt;)" and returns "`Friends`".
	/// For x.Name it adds "(`x`:&lt;label&gt;)" and returns "`x`".
	/// </summary>
	private string ResolveVariableName(MemberExpression inputExpression)
	{
		string parameterMatchPart = string.Empty;
		Expression expression = inputExpression.Expression;

		while (expression != null)
		{
			switch (expression.NodeType)
			{
				case ExpressionType.MemberAccess:
				{
					MemberExpression memberExpression = (MemberExpression)expression;
					string propertyName = TypeSystem.GetRelationshipName(memberExpression.Member);

					string variableName = GetVariableName(memberExpression);

					RelationshipDirection relationshipDirection = TypeSystem.GetRelationshipDirection(memberExpression.Member);

					string relationshipLink = (relationshipDirection == RelationshipDirection.Backward ? "<" : string.Empty) + "-[:" + propertyName + "]-" + (relationshipDirection == RelationshipDirection.Forward ? ">" : string.Empty);

					// The loop moves from the property toward the parameter, so each hop is
					// prepended to keep the pattern reading from the root outward.
					parameterMatchPart = parameterMatchPart.Insert(0, $"{relationshipLink}({variableName}:{TypeSystem.GetPrimaryLabel(memberExpression.Type)})");
					expression = memberExpression.Expression;

					break;
				}
				case ExpressionType.Parameter:
				{
					ParameterExpression parameterExpression = (ParameterExpression)expression;
					parameterMatchPart = parameterMatchPart.Insert(0, $"(`{parameterExpression}`:{TypeSystem.GetPrimaryLabel(parameterExpression.Type)})");

					expression = null;

					break;
				}
				default:
					// Only member and parameter owners are handled; a method call or conversion as
					// owner lands here.
					throw new NotSupportedException($"The expression node type {expression.NodeType} is currently not supported.");
			}
		}

		matchStatements.Add(new MatchStatement { Statement = parameterMatchPart });

		return GetVariableName(inputExpression.Expression);
	}

	private void ReduceMatchParts()
	{
		// Grouping on text plus optionality drops exact duplicates. It keeps the first occurrence,
		// in the order first seen.
		IList<MatchStatement> aggregatedParts = matchStatements
			.GroupBy((MatchStatement item) => new {Part = item.Statement, item.IsOptional})
			.Select(item => item.First())
			.ToList();
		IList<int> indexes = new List<int>();

		for (int i = 0; i < aggregatedParts.Count; i++)
		{
			for (int j = 0; j < aggregatedParts.Count; j++)
			{
				// A pattern that is a text prefix of another with the same optionality is dropped.
				// "(`x`:Person)" goes when "(`x`:Person)-[:R]->(`Friends`:L)" exists, since the
				// longer one already matches the node.
				if (j != i && aggregatedParts[j].Statement.StartsWith(aggregatedParts[i].Statement) && aggregatedParts[j].IsOptional == aggregatedParts[i].IsOptional)
				{
					indexes.Add(i);

					break;
				}
			}
		}

		// Descending order keeps earlier indexes valid while removing.
		foreach (int index in indexes
			.OrderByDescending((int item) => item))
		{
			aggregatedParts.RemoveAt(index);
		}

		// Replace all match parts with the new aggregated match parts.
		matchStatements.Clear();

		foreach (MatchStatement matchStatement in aggregatedParts)
		{
			matchStatements.Add(matchStatement);
		}
	}

	private void AppendStatement(string statement)
	{
		// Return mode wins over modifier mode, and anything else is filter text.
		if (isBuildingReturnStatement)
		{
			returnBuilder.Append(statement);
		}
		else if (isBuildingReturnModifiersStatement)
		{
			// Each fragment is wrapped on its own. OrderByDescending(x => x.Name) gives " ORDER BY
			// TOLOWER(`x`.`Name`) DESC".
			returnModifiers.Append($"TOLOWER({statement})");

			if (isBuildingOrderByDescending)
			{
				returnModifiers.Append(" DESC");
			}
		}
		else
		{
			filterBuilder.Append(statement);
		}
	}

	protected override Expression VisitMethodCall(MethodCallExpression inputExpression)
	{
		TraceSource.TraceInformation("VisitMethodCall ({0})", inputExpression.Method.Name);

		if (inputExpression.Method.DeclaringType == typeof(Queryable))
		{
			// Visiting the source first translates the innermost operator first, so clauses are
			// written in chain order.
			Visit(inputExpression.Arguments[0]);

			// Checked after the source is visited, so any operator that follows a Select or Count
			// is rejected.
			if (returnBuilder.Length != 0)
			{
				throw new NotSupportedException("Extensions after a return statement has been generated (e.g. Select, Count, etc.) are currently not suported.");
			}

			switch (inputExpression.Method.Name)
			{
				case "Where":
				{
					// A filter already written by an earlier Where is joined with AND, since a
					// query takes one WHERE.
					AppendStatement(filterBuilder.Length == 0 ? " WHERE " : " AND ");

					LambdaExpression lambda = (LambdaExpression)StripQuotes(inputExpression.Arguments[1]);
					Visit(lambda.Body);

					return inputExpression;
				}
				case "Select":
				{
					// Build a return statement.
					returnBuilder.Append(" RETURN ");

					try
					{
						// Lambda fragments now go to returnBuilder. x => x.Name yields " RETURN
						// `x`.`Name`".
						isBuildingReturnStatement = true;

						LambdaExpression lambda = (LambdaExpression)StripQuotes(inputExpression.Arguments[1]);
						Visit(lambda.Body);
					}
					finally
					{
						// Reset in finally so a failed visit does not leave later fragments routed
						// into RETURN.
						isBuildingReturnStatement = false;
					}

					return inputExpression;
				}
				case "Count":
				{
					if (inputExpression.Arguments.Count > 1)
					{
						// Count with a predicate writes straight to the filter, because no return
						// or modifier mode is active at this point; after a Where it joins with AND.
						filterBuilder.Append(filterBuilder.Length == 0 ? " WHERE " : " AND ");

						LambdaExpression lambda = (LambdaExpression)StripQuotes(inputExpression.Arguments[1]);
						Visit(lambda.Body);
					}

					// Count only returns the row count; any earlier Where or predicate has already
					// narrowed the rows.
					returnBuilder.Append(" RETURN count(*)");

					return inputExpression;
				}
				case "First":
				case "FirstOrDefault":
				case "Single":
				case "SingleOrDefault":
				{
					if (inputExpression.Arguments.Count > 1)
					{
						// As for Count, the predicate overload filters the rows.
						filterBuilder.Append(filterBuilder.Length == 0 ? " WHERE " : " AND ");

						LambdaExpression lambda = (LambdaExpression)StripQuotes(inputExpression.Arguments[1]);
						Visit(lambda.Body);
					}

					// Only the First variants limit rows; Single and SingleOrDefault leave the row
					// count unchanged.
					if (inputExpression.Method.Name.StartsWith("First"))
					{
						returnModifiers.Append(" LIMIT 1");
					}

					return inputExpression;
				}
				case "OrderBy":
				case "OrderByDescending":
				{
					try
					{
						isBuildingReturnModifiersStatement = true;
						// Set before the key selector is visited so AppendStatement adds DESC
						// after each fragment.
						isBuildingOrderByDescending = inputExpression.Method.Name == "OrderByDescending";

						returnModifiers.Append(" ORDER BY ");

						LambdaExpression lambda = (LambdaExpression)StripQuotes(inputExpression.Arguments[1]);
						Visit(lambda.Body);
					}
					finally
					{
						isBuildingReturnModifiersStatement = false;
						isBuildingOrderByDescending = false;
					}

					return inputExpression;
				}
				default:
					// Operators such as ThenBy, Skip or Take are not in the list and end here.
					throw new NotSupportedException("The '" + inputExpression.Method.Name + "' method is not supported.");
			}
		}

		// Calls from other types inside a lambda, such as string methods, also reach this throw.
		throw new NotSupportedException("The '" + inputExpression.Method.Name + "' declaring type is not of type 'Queryable'.");
	}

	protected override Expression VisitUnary(UnaryExpression inputExpression)
	{
		TraceSource.TraceInformation("VisitUnary ({0})", inputExpression.NodeType);

		// Not writes " NOT" in front of its operand. Other unary nodes, such as Convert, add no
		// text and only pass their operand on.
		if (inputExpression.NodeType == ExpressionType.Not)
		{
			AppendStatement(" NOT");
			Visit(inputExpression.Operand);
		}
		else
		{
			Visit(inputExpression.Operand);
		}

		return inputExpression;
	}

	protected override Expression VisitBinary(BinaryExpression inputExpression)
	{
		TraceSource.TraceInformation("VisitBinary ({0})", inputExpression.NodeType);

		// Every binary node is parenthesised, so x.Age > 3 && x.Age < 9 yields "((`x`.`Age` > …)
		// AND (`x`.`Age` < …))" with constants rendered by ConvertToNeo4jValue.
		AppendStatement("(");

		Visit(inputExpression.Left);

		switch (inputExpression.NodeType)
		{
			// Bitwise And and Or are written the same as their short-circuit forms.
			case ExpressionType.And:
			case ExpressionType.AndAlso:
				AppendStatement(" AND ");
				break;
			case ExpressionType.Or:
			case ExpressionType.OrElse:
				AppendStatement(" OR ");
				break;
			case ExpressionType.Equal:
				AppendStatement(" = ");
				break;
			case ExpressionType.NotEqual:
				AppendStatement(" <> ");
				break;
			case ExpressionType.LessThan:
				AppendStatement(" < ");
				break;
			case ExpressionType.LessThanOrEqual:
				AppendStatement(" <= ");
				break;
			case ExpressionType.GreaterThan:
				AppendStatement(" > ");
				break;
			case ExpressionType.GreaterThanOrEqual:
				AppendStatement(" >= ");
				break;
			default:
				// Arithmetic and other operators are rejected.
				throw new NotSupportedException($"The binary operator '{inputExpression.NodeType}' is not supprted.");
		}

		Visit(inputExpression.Right);

		AppendStatement(")");

		return inputExpression;
	}

	protected override Expression VisitConstant(ConstantExpression inputExpression)
	{
		TraceSource.TraceInformation("VisitConstant (Type: {0})", inputExpression.Type);

		// The queryable source writes no text; its pattern comes from Translate's fallback or from
		// parameter and member visits.
		if (inputExpression.Value is IQueryable)
		{
			TraceSource.TraceInformation("  -- Handling IQueryable");
		}
		else if (inputExpression.Value == null)
		{
			TraceSource.TraceInformation("  -- Handling <null>");
			// A null result from the conversion is written as empty text rather than the word
			// "null".
			AppendStatement(TypeSystem.ConvertToNeo4jValue(null) ?? "");
		}
		else
		{
			TraceSource.TraceInformation("  -- Handling Value: {0}", inputExpression.Value);
			AppendStatement(TypeSystem.ConvertToNeo4jValue(inputExpression.Value) ?? "");
		}

		return inputExpression;
	}

	protected override Expression VisitMember(MemberExpression inputExpression)
	{
		TraceSource.TraceInformation("VisitMember ({0})", inputExpression.Member.Name);

		// Checks run in order: static field, static property, captured value, then graph property.
		if (inputExpression.NodeType == ExpressionType.MemberAccess)
		{
			// A static field is written as a converted value, not as a graph property.
			if (inputExpression.Member is FieldInfo fieldInfo && (fieldInfo.Attributes & FieldAttributes.Static) == FieldAttributes.Static)
			{
				AppendStatement(TypeSystem.ConvertToNeo4jValue(fieldInfo.GetValue(fieldInfo.GetValue(null))));

				return inputExpression;
			}

			// A static property, such as DateTime.Now, has no owner and is read as a value.
			if (inputExpression.Member is PropertyInfo staticProperty && inputExpression.Expression == null)
			{
				AppendStatement(TypeSystem.ConvertToNeo4jValue(staticProperty.GetValue(null)));

				return inputExpression;
			}

			// Captured values are inlined as literals at translation time.
			if (IsConstantAnchor(inputExpression))
			{
				AppendStatement(TypeSystem.ConvertToNeo4jValue(GetConstantValue(inputExpression)));

				return inputExpression;
			}

			// Adds a required pattern as a side effect. A projection or sort key therefore also
			// adds a MATCH.
			string variableName = ResolveVariableName(inputExpression);

			if (inputExpression.Member is PropertyInfo property)
			{
				// TypeSystem supplies the stored name, which may differ from the CLR property
				// name.
				string propertyName = TypeSystem.GetPersistedPropertyName(property);

				AppendStatement($"{variableName}.`{propertyName}`");
			}
			else
			{
				// Fields keep their CLR member name.
				AppendStatement($"{variableName}.`{inputExpression.Member.Name}`");
			}

			return inputExpression;
		}

		return inputExpression;
	}

	/// <summary>
	/// This override and the similar ones below only trace the node kind, then let the base visitor
	/// walk the children. Any children they reach still go through the translating overrides above.
	/// </summary>
	protected override CatchBlock VisitCatchBlock(CatchBlock node)
	{
		TraceSource.TraceInformation("VisitCatchBlock");
		return base.VisitCatchBlock(node);
	}

	protected override ElementInit VisitElementInit(ElementInit node)
	{
		TraceSource.TraceInformation("VisitElementInit");
		return base.VisitElementInit(node);
	}

	protected override LabelTarget VisitLabelTarget(LabelTarget node)
	{
		TraceSource.TraceInformation("VisitLabelTarget");
		return base.VisitLabelTarget(node);
	}

	protected override MemberAssignment VisitMemberAssignment(MemberAssignment node)
	{
		TraceSource.TraceInformation("VisitMemberAssignment");
		return base.VisitMemberAssignment(node);
	}

	protected override MemberBinding VisitMemberBinding(MemberBinding node)
	{
		TraceSource.TraceInformation("VisitMemberBinding");
		return base.VisitMemberBinding(node);
	}

	protected override MemberListBinding VisitMemberListBinding(MemberListBinding node)
	{
		TraceSource.TraceInformation("VisitMemberListBinding");
		return base.VisitMemberListBinding(node);
	}

	protected override MemberMemberBinding VisitMemberMemberBinding(MemberMemberBinding node)
	{
		TraceSource.TraceInformation("VisitMemberMemberBinding");
		return base.VisitMemberMemberBinding(node);
	}

	protected override SwitchCase VisitSwitchCase(SwitchCase node)
	{
		TraceSource.TraceInformation("VisitSwitchCase");
		return base.VisitSwitchCase(node);
	}

	protected override Expression VisitBlock(BlockExpression node)
	{
		TraceSource.TraceInformation("VisitBlock");
		return base.VisitBlock(node);
	}

	protected override Expression VisitConditional(ConditionalExpression node)
	{
		TraceSource.TraceInformation("VisitConditional");
		return base.VisitConditional(node);
	}

	protected override Expression VisitDebugInfo(DebugInfoExpression node)
	{
		TraceSource.TraceInformation("VisitDebugInfo");
		return base.VisitDebugInfo(node);
	}

	protected override Expression VisitDefault(DefaultExpression node)
	{
		TraceSource.TraceInformation("VisitDefault");
		return base.VisitDefault(node);
	}

	protected override Expression VisitDynamic(DynamicExpression node)
	{
		TraceSource.TraceInformation("VisitDynamic");
		return base.VisitDynamic(node);
	}

	protected override Expression VisitExtension(Expression node)
	{
		TraceSource.TraceInformation("VisitExtension");
		return base.VisitExtension(node);
	}

	protected override Expression VisitGoto(GotoExpression node)
	{
		TraceSource.TraceInformation("VisitGoto");
		return base.VisitGoto(node);
	}

	protected override Expression VisitIndex(IndexExpression node)
	{
		TraceSource.TraceInformation("VisitIndex");
		return base.VisitIndex(node);
	}

	protected override Expression VisitInvocation(InvocationExpression node)
	{
		TraceSource.TraceInformation("VisitInvocation");
		return base.VisitInvocation(node);
	}

	protected override Expression VisitLabel(LabelExpression node)
	{
		TraceSource.TraceInformation("VisitLabel");
		return base.VisitLabel(node);
	}

	protected override Expression VisitLambda<T>(Expression<T> node)
	{
		TraceSource.TraceInformation("VisitLambda<T>");
		return base.VisitLambda(node);
	}

	protected override Expression VisitListInit(ListInitExpression node)
	{
		TraceSource.TraceInformation("VisitListInit");
		return base.VisitListInit(node);
	}

	protected override Expression VisitLoop(LoopExpression node)
	{
		TraceSource.TraceInformation("VisitLoop");
		return base.VisitLoop(node);
	}

	protected override Expression VisitMemberInit(MemberInitExpression node)
	{
		TraceSource.TraceInformation("VisitMemberInit");
		return base.VisitMemberInit(node);
	}

	protected override Expression VisitNew(NewExpression node)
	{
		TraceSource.TraceInformation("VisitNew");
		return base.VisitNew(node);
	}

	protected override Expression VisitNewArray(NewArrayExpression node)
	{
		TraceSource.TraceInformation("VisitNewArray");
		return base.VisitNewArray(node);
	}

	/// <summary>
	/// Each direct parameter visit adds a root pattern and writes the backticked name. Select(x
	/// =&gt; x) yields " RETURN `x`". Repeated visits add duplicates, which ReduceMatchParts
	/// removes.
	/// </summary>
	protected override Expression VisitParameter(ParameterExpression node)
	{
		TraceSource.TraceInformation("VisitParameter ({0})", node);

		string parameterMatchPart = $"(`{node}`:{TypeSystem.GetPrimaryLabel(node.Type)})";

		matchStatements.Add(new MatchStatement { Statement = parameterMatchPart });

		AppendStatement($"`{node}`");

		// The base call returns the node unchanged.
		return base.VisitParameter(node);
	}

	protected override Expression VisitRuntimeVariables(RuntimeVariablesExpression node)
	{
		TraceSource.TraceInformation("VisitRuntimeVariables");
		return base.VisitRuntimeVariables(node);
	}

	protected override Expression VisitSwitch(SwitchExpression node)
	{
		TraceSource.TraceInformation("VisitSwitch");
		return base.VisitSwitch(node);
	}

	protected override Expression VisitTry(TryExpression node)
	{
		TraceSource.TraceInformation("VisitTry");
		return base.VisitTry(node);
	}

	protected override Expression VisitTypeBinary(TypeBinaryExpression node)
	{
		TraceSource.TraceInformation("VisitTypeBinary");
		return base.VisitTypeBinary(node);
	}
}
