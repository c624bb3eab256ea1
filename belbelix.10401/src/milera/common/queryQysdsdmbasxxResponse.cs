// The response namespace that ReportOperation.Validation.cs imports. Nothing of it is used there, so it is
// declared here and holds no type.
namespace milera.common.queryQysdsdmbasxxResponse
{
}
