/*
 * Implements IModule with no members of its own.
 */
using ServiceRegister;

namespace CYVITIX.Teams.Contract;

public class TemplateModule : IModule
{
}
